/*
 * Dialog that edits the calibration points of sensors in a list the caller passes in. The combo
 * lists each sensor's Normname in list order, and choosing one reloads the grid from that sensor's
 * CalibrationPoints. Save parses every row, needs at least two points, sorts them by Actual,
 * replaces the selected sensor's points and writes the whole list to the sensors file.
 */
using DPFilterTester.Data;
using DPFilterTester.Files;
using DPFilterTester.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DPFilterTester.Views
{
    public partial class AccessCalibrationForm : Form
    {
        #region Fields
        private readonly List<Sensor> sensors;

        /// <summary>
        /// Combo items are added in list order, so the combo index is also the list index. An index
        /// of -1 would throw, which is why BtnSave_Click checks it first.
        /// </summary>
        private Sensor SelectedSensor => sensors[cbSensors.SelectedIndex];
        #endregion

        #region Constructor
        public AccessCalibrationForm(List<Sensor> sensors)
        {
            InitializeComponent();
            this.sensors = sensors;

            // These column names are the keys BtnSave_Click uses to look up cells.
            dgvPoints.Columns.Add("Actual", "Wartość odczytana");
            dgvPoints.Columns.Add("Reference", "Wartość wzorcowa");

            cbSensors.Items.AddRange(sensors.Select(sensor => sensor.Normname).ToArray());
            if (cbSensors.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the grid for the
                // first sensor. With an empty list the grid stays empty and Save returns at once.
                cbSensors.SelectedIndex = 0;
            }
        }
        #endregion

        #region Calibration points
        private void CbSensors_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbStatus.Text = string.Empty;
            dgvPoints.Rows.Clear();
            foreach (ReferencePoint point in SelectedSensor.CalibrationPoints)
            {
                // Values are written in invariant culture, for example "1.5", so TryParseCell
                // reads them back the same way on any locale.
                dgvPoints.Rows.Add(point.Actual.ToString(CultureInfo.InvariantCulture), point.Reference.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// An empty cell becomes "" through Convert.ToString and fails to parse. A comma becomes a
        /// dot, so "2,5" parses as 2.5.
        /// </summary>
        private static bool TryParseCell(DataGridViewCell cell, out double value)
        {
            return double.TryParse(Convert.ToString(cell.Value).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
        #endregion

        #region Buttons
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (cbSensors.SelectedIndex < 0)
            {
                return;
            }

            List<ReferencePoint> points = new List<ReferencePoint>();
            foreach (DataGridViewRow row in dgvPoints.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (!TryParseCell(row.Cells["Actual"], out double actual) || !TryParseCell(row.Cells["Reference"], out double reference))
                {
                    // The first bad row stops the save before any sensor changes; the row number
                    // shown is 1-based.
                    lbStatus.Text = "Niepoprawna liczba w wierszu " + (row.Index + 1);
                    return;
                }
                points.Add(new ReferencePoint() { Actual = actual, Reference = reference });
            }

            if (points.Count < 2)
            {
                lbStatus.Text = "Podaj co najmniej dwa punkty kalibracji";
                return;
            }

            // Rows entered as 5, 1, 3 are stored as 1, 3, 5. The whole sensor list is serialized,
            // so every sensor's data is rewritten, not only this one.
            SelectedSensor.CalibrationPoints = points.OrderBy(point => point.Actual).ToList();
            DataXml.SerializeObject(sensors, AppFileStreams.SensorsFilePath);
            lbStatus.Text = "Zapisano kalibrację: " + SelectedSensor.Normname;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
