/*
 * Dialog for four serial-port settings stored as strings in comSettings.ComSetting, keyed by name.
 * The dictionary pairs each key with its combo, so loading and saving share one loop. Save copies
 * each selection back into the same object and writes no file; Cancel leaves the object unchanged.
 */
using DPFilterTester.Data.Interfaces;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace DPFilterTester.Views
{
    public partial class ComSettingsForm : Form
    {
        #region Fields
        private readonly IComSettings comSettings;
        /// <summary>
        /// Keys here must match the setting names used by ComSetting.
        /// </summary>
        private readonly Dictionary<string, ComboBox> comboBoxes;
        #endregion

        #region Constructor
        public ComSettingsForm(IComSettings comSettings)
        {
            InitializeComponent();
            this.comSettings = comSettings;
            comboBoxes = new Dictionary<string, ComboBox>
            {
                { "BaudRate", cbBaudRate },
                { "DataBits", cbDataBits },
                { "Parity", cbParity },
                { "StopBits", cbStopBits }
            };

            cbBaudRate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            cbDataBits.Items.AddRange(new object[] { "5", "6", "7", "8" });
            // Parity choices come from the enum names, such as None, Odd and Even.
            cbParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            // StopBits.None is left out of the offered choices.
            cbStopBits.Items.AddRange(new object[] { StopBits.One.ToString(), StopBits.OnePointFive.ToString(), StopBits.Two.ToString() });

            foreach (var comboBox in comboBoxes)
            {
                string value = comSettings.ComSetting[comboBox.Key];
                if (!comboBox.Value.Items.Contains(value))
                {
                    // A stored value that is not among the choices, for example "14400", is added
                    // so it can still be shown and saved back unchanged.
                    comboBox.Value.Items.Add(value);
                }
                comboBox.Value.SelectedItem = value;
            }
        }
        #endregion

        #region Buttons
        private void BtnSave_Click(object sender, EventArgs e)
        {
            foreach (var comboBox in comboBoxes)
            {
                // Each combo got a selection in the constructor, and DropDownList allows only
                // listed items, so the saved text is an offered value or the one loaded earlier.
                comSettings.ComSetting[comboBox.Key] = comboBox.Value.SelectedItem.ToString();
            }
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
