using System;
using System.Drawing;
using System.Windows.Forms;
using FebGui.WinForms;
using FebUtil.Entities;
using FebUtil.Operations;

namespace IxdeDex
{
    /// <summary>
    /// Picks a country: the user interface language (the languages the licence covers; "Set as
    /// default" keeps the choice for later starts), or with CountrySelect the country of a
    /// register (the design bases the licence covers). Country holds the choice.
    /// </summary>
    public class CountryLanguageSelect : FebDokBaseForm
    {
        public CountryEnum Country { get; set; }
        public bool SetAsDefault { get; private set; }
        public bool CountrySelect { get; set; }

        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        private readonly FlowLayoutPanel pnlCountries = new FlowLayoutPanel { Name = "pnlCountries", Left = 12, Top = 12, Width = 220, Height = 130, FlowDirection = FlowDirection.TopDown };
        private readonly CheckBox chkSetAsDefault = new CheckBox { Name = "chkSetAsDefault", Text = "Set as default", AutoSize = true, Left = 12, Top = 148 };
        private readonly Button btnOk = new Button { Name = "btnOk", Text = "OK", DialogResult = DialogResult.OK, Left = 58, Top = 176, Width = 84 };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 148, Top = 176, Width = 84 };

        public CountryLanguageSelect()
        {
            Controls.AddRange(new Control[] { pnlCountries, chkSetAsDefault, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            ClientSize = new Size(244, 212);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += CountryLanguageSelect_Load;
            Standard(this, components);
        }

        private void CountryLanguageSelect_Load(object sender, EventArgs e)
        {
            Text = FebText.TranslateText(CountrySelect ? "Select country" : "Select language");
            chkSetAsDefault.Visible = !CountrySelect;
            AddCountry(CountryEnum.no, "Norsk", "Norway", CountrySelect ? FebLicenseInfo.DesignBasisNO : FebLicenseInfo.LanguageNO);
            AddCountry(CountryEnum.se, "Svenska", "Sweden", CountrySelect ? FebLicenseInfo.DesignBasisSE : FebLicenseInfo.LanguageSE);
            AddCountry(CountryEnum.dk, "Dansk", "Denmark", CountrySelect ? FebLicenseInfo.DesignBasisDK : FebLicenseInfo.LanguageDK);
            AddCountry(CountryEnum.fi, "Suomi", "Finland", CountrySelect ? FebLicenseInfo.DesignBasisFI : FebLicenseInfo.LanguageFI);
            AddCountry(CountryEnum.uk, "English", "United Kingdom", CountrySelect ? FebLicenseInfo.DesignBasisUK : FebLicenseInfo.LanguageEN);
        }

        /// <summary>The country the licence does not cover is shown but cannot be picked.</summary>
        private void AddCountry(CountryEnum country, string language, string countryName, bool licensed)
        {
            pnlCountries.Controls.Add(new RadioButton
            {
                Name = "rb" + country,
                Text = CountrySelect ? FebText.TranslateText(countryName) : language,
                Tag = country,
                AutoSize = true,
                Enabled = licensed || country == Country,
                Checked = country == Country
            });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (RadioButton radioButton in pnlCountries.Controls)
            {
                if (radioButton.Checked)
                    Country = (CountryEnum)radioButton.Tag;
            }
            SetAsDefault = chkSetAsDefault.Visible && chkSetAsDefault.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
