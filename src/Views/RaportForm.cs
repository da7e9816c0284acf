/*
 * Builds a plain-text test report from a customer and a company, shows it in a text box beside the
 * before and after graphs, and can write the same report to a one-page PDF. The constructor fills
 * raportLines and fixes both graph paths once. The PDF handler reuses those lines unchanged, but
 * it reads the graph files from disk again at save time.
 */
using DPFilterTester.Files;
using DPFilterTester.Model;
using DPFilterTester.Model.Interfaces;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DPFilterTester.Views
{
    public partial class RaportForm : Form
    {
        #region Fields
        /// <summary>
        /// Shared by the text box and the PDF. Index 0 is drawn as the bold title, and each empty
        /// entry becomes a blank 16-point line in the PDF.
        /// </summary>
        private readonly List<string> raportLines;
        private readonly string graphBeforePath;
        private readonly string graphAfterPath;
        #endregion

        #region Constructor
        public RaportForm(Customer customer, ICompany company)
        {
            InitializeComponent();

            // customer.car and customer.testData are dereferenced directly, so if either is null
            // this throws and the form never opens.
            raportLines = new List<string>
            {
                "Raport z testu filtra cząsteczek stałych",
                "",
                company.Name,
                company.Address,
                company.PostalCode + " " + company.City,
                "Tel.: " + company.PhoneNumber + "   E-mail: " + company.Email,
                "",
                "Klient: " + customer.FirstName + " " + customer.LastName,
                "Telefon: " + customer.PhoneNumber,
                "Samochód: " + customer.car.Brand + " " + customer.car.Model,
                "Rocznik: " + customer.car.ProductionDate + "   Przebieg: " + customer.car.Milage,
                "Numer filtra: " + customer.testData.FiltrNumber,
                "Data testu: " + customer.testData.TestDate.ToString("dd.MM.yyyy"),
                "",
                "Przed czyszczeniem: przepływ " + customer.testData.MeasureBeforeFlow + " l/min, ciśnienie " + customer.testData.MeasureBeforePressure + " bar",
                "Po czyszczeniu: przepływ " + customer.testData.MeasureAfterFlow + " l/min, ciśnienie " + customer.testData.MeasureAfterPressure + " bar"
            };
            tbRaport.Lines = raportLines.ToArray();

            string graphFolder = Path.Combine(AppFileStreams.DocumentFilePath, AppFileStreams.DocumentFolderName);
            // Graph names come from the first and last name, so first name A and last name B map
            // to "A B - pomiar przed.bmp" in the document folder. Two customers with the same
            // names therefore share graphs.
            graphBeforePath = Path.Combine(graphFolder, customer.FirstName + " " + customer.LastName + " - pomiar przed.bmp");
            graphAfterPath = Path.Combine(graphFolder, customer.FirstName + " " + customer.LastName + " - pomiar po.bmp");
            // A missing graph leaves its picture box empty instead of failing.
            pbBefore.Image = LoadGraph(graphBeforePath);
            pbAfter.Image = LoadGraph(graphAfterPath);
        }
        #endregion

        #region Graphs
        /// <summary>
        /// Reads the graph into memory, so the file stays free to be replaced.
        /// </summary>
        private static Image LoadGraph(string path)
        {
            // The MemoryStream is not disposed because GDI+ needs the stream to stay open for as
            // long as the Image lives.
            return File.Exists(path) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(path))) : null;
        }
        #endregion

        #region Buttons
        private void BtnSavePdf_Click(object sender, EventArgs e)
        {
            using (PdfDocument document = new PdfDocument())
            {
                PdfPage page = document.AddPage();
                using (XGraphics graphics = XGraphics.FromPdfPage(page))
                {
                    XFont titleFont = new XFont("Arial", 14, XFontStyle.Bold);
                    XFont font = new XFont("Arial", 11);
                    // Lines start 50 points from the top and step down 16 points each. The 16
                    // lines built in the constructor end at y = 50 + 16 × 16 = 306, where the
                    // graphs begin.
                    double y = 50;
                    for (int i = 0; i < raportLines.Count; i++)
                    {
                        graphics.DrawString(raportLines[i], i == 0 ? titleFont : font, XBrushes.Black, 50, y);
                        y += 16;
                    }

                    // Captions come from the form's labels, each paired with its graph path:
                    // before first, after second.
                    foreach (var (caption, graphPath) in new[] { (lbBefore.Text, graphBeforePath), (lbAfter.Text, graphAfterPath) })
                    {
                        // Existence is checked again here because the PDF draws the files, not the
                        // images already loaded into the picture boxes.
                        if (File.Exists(graphPath))
                        {
                            using (XImage image = XImage.FromFile(graphPath))
                            {
                                graphics.DrawString(caption, font, XBrushes.Black, 50, y + 10);
                                double width = page.Width.Point - 100;
                                // Width fills the page minus a 50-point margin on each side, and
                                // height keeps the pixel aspect ratio. For example, a 40 × 20
                                // pixel bitmap is drawn half as high as it is wide.
                                double height = width * image.PixelHeight / image.PixelWidth;
                                graphics.DrawImage(image, 50, y + 16, width, height);
                                // The caption sits 10 points below y and the image 16 points below
                                // y. The next block starts 10 points under the image.
                                y += height + 26;
                            }
                        }
                    }
                }
                document.Save(AppFileStreams.RaportFilePath);
            }
            // This runs only when Save returns; if Save throws, the status text stays as it was.
            lbStatus.Text = "Zapisano raport: " + AppFileStreams.RaportFilePath;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
