/*
 * Wraps one account's work: the constructor builds the working form and a template form bound to
 * it, and the other members pass their calls on to the working form. Stop closes that form, and
 * PluginForm hands out the template form rather than the working one.
 */
using System.Threading.Tasks;

namespace Obsalin
{
  public class AppPlugin : IPlugin2
  {
    public readonly Account Account;
    public readonly FrmPropsocialMy FrmPlugin;
    public readonly FrmTemplate FrmTemplate;

    public AppPlugin(Account account, dynamic frmMenu)
    {
      this.Account = account;
      // The working form must be created first because the template form takes it as an argument.
      this.FrmPlugin = new FrmPropsocialMy(account, frmMenu);
      this.FrmTemplate = new FrmTemplate(account, frmMenu, this.FrmPlugin);
    }

    /// <summary>
    /// The separator between Code and Id comes from SERT. If SERT returns null, string
    /// concatenation treats it as empty, leaving Code and Id joined directly.
    /// </summary>
    public string Name() => this.Account.Code + Module1.SERT("贖", 1516932407) + this.Account.Id;

    public FrmTemplate PluginForm() => this.FrmTemplate;

    public void Stop() => ((System.Windows.Forms.Form) this.FrmPlugin).Close();

    public void ResetCount() => this.FrmPlugin.ResetCount();

        public static string PluginToken1() => "f02b7abcaf16c8c2b82220f653cc69e6";

        public static string PluginToken2()
        {
                    return "bd90e5fba1a2aafa4b1030acfbb5fd4b";
        }

        public static string PluginToken3()
        {
            return "b266e47eb657161825cded6cc0dd5730";
        }

        public static string PluginToken4() => "bd24d9aa0dbe77e791eb803aae71b8dd";

        public static string PluginToken5()
        {
            return "b8a0f609b61a9c418462b613629bba8d";
        }

        public static string PluginToken6()
        {
            return "bb5cf4b9e9798e9e87b59be9ba44c7be";
        }

        public static string PluginToken7() => "b38a5b10c1bbc91239f817cf84349921";

        public static string PluginToken8() => "b3d3a49a637067949b2b3caf9e9be5ef";

        public static string PluginToken9() => "a6eae595e0ac942de4f70ab03a7ae131";

        public static string PluginToken10() => "bafecd67b877ff819cfcecbb0bbdc98e";

        public static string PluginToken11()
        {
            return "a158781a1912f9610f2f4a2818866b0f";
        }

        public static string PluginToken12()
        {
            return "b2be4196eae31cc25f1edeb4b00d51bd";
        }

        /// <summary>
        /// Has no await, so FrmPlugin.Start runs synchronously and an already completed task is
        /// returned.
        /// </summary>
        public async Task Start()
    {
      this.FrmPlugin.Start();
    }
  }
}
