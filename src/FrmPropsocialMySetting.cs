/*
 * Settings dialog that shows the session's AppSettings in its controls and writes some edits
 * straight back to Session.Cfg. On load, SetCfg copies the config into the controls, then SdhInit
 * is set so later phone-format or prefix changes rebuild the preview through
 * SetFilterPhoneInitial. The phone-format and save-only-has-phone handlers store their values on
 * Session.Cfg as they change. Reset loads a fresh AppSettings into the controls without replacing
 * Session.Cfg. Captions come from MessageConfig.Current through TranslateForm, and the constructor
 * adds the form to App.TranslateForms.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obsalin
{
    public partial class FrmPropsocialMySetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until SetCfg has run in Load, so that filling the controls does not make the
        /// handlers rebuild the preview from half-loaded values.
        /// </summary>
        private bool SdhInit= false;
        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmPropsocialMySetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;
            // The tab pages take the form's back colour so that they match it.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format text is stored even before loading is finished; only the preview rebuild
            // is held back.
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmPropsocialMySetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit= true;
            // The preview is built once here, because the handlers skipped it while SetCfg was
            // filling the controls.
            SetFilterPhoneInitial();
        }


        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the defaults, and only the controls are refilled from it.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }


        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone=this.IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // The password box is cleared first so that an empty stored password leaves it blank
            // instead of keeping the previous text, for example after Reset.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, and setting SelectedIndex to -1
            // leaves the combo with no selection.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // Only a non-empty stored password is decrypted, through DecryptRSA, so an unset
            // password is never passed to it.
            if (!string.IsNullOrEmpty(cfg.Password))
                this.Password.Text = cfg.Password.DecryptRSA("ᢌᙈ꜐阖阭".SERT(1668673662));
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            //查询间隔
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();

            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            this.FilterUrls.Text = cfg.FilterUrls;
        }


        public void TranslateForm()
        {
            var lang = MessageConfig.Current;

            this.Text = lang.Options;
            this.TabOptions.Text=lang.Options;
            this.TabFilters.Text = lang.Filters;
            this.LblLogin.Text = lang.Login;
            this.LblUsername.Text = lang.Username;
            this.LblPassword.Text = lang.Password;
            this.LblOptions.Text = lang.Options;
            this.IsSaveOnlyHasPhone.Text = lang.IsSaveOnlyHasPhone;
            this.LblInterval.Text = lang.Interval;
            this.LblIntervalList.Text = lang.GetDetail;
            this.LblIntervalNextPage.Text = lang.NextPage;
            this.LblIntervalDetail.Text = lang.GetDetail;
            this.LblSecond1.Text = lang.Seconds;
            this.LblSecond2.Text = lang.Seconds;
            this.LblSecond3.Text = lang.Seconds;
            this.LblFilterUrls.Text = lang.FilterBlockedUrls;
            this.BtnReset.Text = lang.ResetDefault;
        }

        /// <summary>
        /// Stores the prefix text on Session.Cfg and sets FilterPhoneInitialInfo to a preview of
        /// the patterns it produces. The preview's base is the part of PhoneFormat between two
        /// markers. The prefix text is then split, and each piece becomes base plus piece plus a
        /// suffix. For example, with base B and pieces "12" and "34", the result is B12+suffix and
        /// B34+suffix, joined by a separator.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var filterPhoneInitial = "".SERT(753258622);
            try
            {
                // A character is removed from the typed text before it is saved, so Session.Cfg
                // never holds it.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("ᶛ".SERT(64429500), "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                // If either the format or the prefix is empty, the preview keeps its initial value
                // from the line above the try.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    filterPhoneInitial = PhoneFormat.Text.GetBetween("\uE40C".SERT(349299748), "뀖".SERT(2031071295));
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        var split = FilterPhoneInitial.Text.Split("ᢏ".SERT(133241012), StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var p in split)
                        {
                            list.Add(filterPhoneInitial + p + "玛玛".SERT(221344739));
                        }
                        filterPhoneInitial = string.Join("퓢퓮".SERT(1438897358), list);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is only logged, and the label below is still set
                // from whatever value the preview had reached.
                App.Debug("".SERT(896670071) + ex.Message, "\uF0C8\uF0FF\uF0FF\uF0E2\uF0FF".SERT(1012723853));
            }
            this.FilterPhoneInitialInfo.Text = filterPhoneInitial + "粆粈".SERT(204635304) + MessageConfig.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
