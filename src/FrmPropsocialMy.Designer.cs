namespace Obsalin
{
    partial class FrmPropsocialMy
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITextBox Category;
        private System.Windows.Forms.NumericUpDown LimitResults;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.ProgressBar Waiting;
        private WebBrowserView Browser;
        private LeadGrid Result;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
        private System.Windows.Forms.Timer TimerWaiting;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new Sunny.UI.UITextBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.ProgressBar();
            this.Browser = new WebBrowserView();
            this.Result = new LeadGrid();
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Result)).BeginInit();
            this.SuspendLayout();
            // 
            // Category
            // 
            this.Category.Location = new System.Drawing.Point(10, 10);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(200, 23);
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(220, 10);
            this.LimitResults.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.LimitResults.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(70, 23);
            this.LimitResults.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(300, 10);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(150, 23);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(460, 10);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(90, 25);
            this.BtnAddList.Text = "Add list";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(555, 10);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(90, 25);
            this.BtnRefreshList.Text = "Refresh";
            // 
            // BtnProses
            // 
            this.BtnProses.Location = new System.Drawing.Point(10, 42);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(100, 25);
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Location = new System.Drawing.Point(115, 42);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Size = new System.Drawing.Size(100, 25);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(220, 42);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(110, 25);
            this.BtnOtherOptions.Text = "Other options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnActions
            // 
            this.BtnActions.Location = new System.Drawing.Point(335, 42);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(90, 25);
            this.BtnActions.Text = "Actions";
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(430, 42);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(120, 25);
            this.BtnExportToExcel.Text = "Export to Excel";
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(560, 44);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(200, 20);
            // 
            // Waiting
            // 
            this.Waiting.Location = new System.Drawing.Point(770, 44);
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new System.Drawing.Size(100, 20);
            this.Waiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Waiting.Visible = false;
            // 
            // Browser
            // 
            this.Browser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Browser.Location = new System.Drawing.Point(10, 75);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(480, 580);
            // 
            // Result
            // 
            this.Result.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Result.Location = new System.Drawing.Point(500, 75);
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            this.Result.Size = new System.Drawing.Size(470, 580);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 60000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // timerSaveToDb
            // 
            this.timerSaveToDb.Interval = 60000;
            // 
            // TimerWaiting
            // 
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            // 
            // FrmPropsocialMy
            // 
            this.ClientSize = new System.Drawing.Size(980, 665);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Browser);
            this.Controls.Add(this.Result);
            this.Name = "FrmPropsocialMy";
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Result)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
