/*
 * Dialog that edits an ICompany object in place. The constructor copies each property into its
 * text box. Save writes all six back without checks, serializes the object to the company file and
 * closes with OK. Cancel closes without touching the object.
 */
using DPFilterTester.Data;
using DPFilterTester.Files;
using DPFilterTester.Model.Interfaces;
using System;
using System.Windows.Forms;

namespace DPFilterTester.Views
{
    public partial class AppSettingsForm : Form
    {
        #region Fields
        private readonly ICompany company;
        #endregion

        #region Constructor
        public AppSettingsForm(ICompany company)
        {
            InitializeComponent();
            this.company = company;

            tbName.Text = company.Name;
            tbAddress.Text = company.Address;
            tbPostalCode.Text = company.PostalCode;
            tbCity.Text = company.City;
            tbPhoneNumber.Text = company.PhoneNumber;
            tbEmail.Text = company.Email;
        }
        #endregion

        #region Buttons
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The shared object is updated before serializing, so it holds the new values even if
            // writing the file fails.
            company.Name = tbName.Text;
            company.Address = tbAddress.Text;
            company.PostalCode = tbPostalCode.Text;
            company.City = tbCity.Text;
            company.PhoneNumber = tbPhoneNumber.Text;
            company.Email = tbEmail.Text;

            DataXml.SerializeObject(company, AppFileStreams.CompanyFilePath);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
