/*
 * Holds the application's file names and paths as static properties, filled once by the static
 * constructor when the class is first used.
 */
using System;


namespace DPFilterTester.Files
{
    public class AppFileStreams
    {
        /// <summary>
        /// GraphFileName and GraphFilePath have public setters and no initial value, so they stay
        /// null until set elsewhere.
        /// </summary>
        public static string GraphPathBeforeAscription { get; private set; }

        public static string GraphFileName { get; set; }

        public static string DocumentFilePath { get; private set; }

        public static string DocumentFolderName { get; private set; }
        public static string GraphFilePath { get; set; }
        public static string RaportFilePath { get; private set; }
        public static string RaportFileName { get; private set; }
        public static string SensorsFilePath { get; private set; }

        public static string CustomerBaseFilePath { get; private set; }

        public static string CompanyFilePath { get; private set; }

        static AppFileStreams()
        {
            GraphPathBeforeAscription = "Test.bmp";
            RaportFileName = "Raport.pdf";
            DocumentFolderName = "DPFilter";

            // The Personal special folder is the user's documents folder.
            DocumentFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Fixed to the working directory at first use; later directory changes do not update
            // it.
            RaportFilePath = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), RaportFileName);


            // These relative names resolve against the working directory when opened and match the
            // names DataXml writes.
            SensorsFilePath = "Sensors.xml";
            CustomerBaseFilePath = "Customers Base.xml";
            CompanyFilePath = "Company.xml";


        }
    }
}
