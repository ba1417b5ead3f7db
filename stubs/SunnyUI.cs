/*
 * Stand-in for the SunnyUI controls, which NuGet doesn't serve: each is a thin subclass of its
 * Windows Forms counterpart, so the forms that use them build and run.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
}
