/*
 * Saves objects to XML files and loads them back with XmlSerializer, and writes the default
 * sensor, customer and company files. Saving serializes into a memory stream, loads that into an
 * XmlDocument and saves it; any failure is shown in a message box instead of being thrown. Loading
 * reads the file with external resolution turned off, then deserializes its outer XML into T, and
 * lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using DPFilterTester.Model;
using DPFilterTester.Data.Interfaces;
using DPFilterTester.Model.Interfaces;


namespace DPFilterTester.Data
{
    public static class DataXml
    {
        public static void SerializeObject<T>(T serializableObject, string fileName)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // The serializer is built from the runtime type, not T, so calling with T =
                // ICompany serializes the concrete class passed in.
                XmlSerializer serializer = new XmlSerializer(serializableObject.GetType());
                using (MemoryStream stream = new MemoryStream())
                {
                    serializer.Serialize(stream, serializableObject);
                    // Rewinding is needed because Serialize leaves the position at the end, where
                    // Load would find nothing to read.
                    stream.Position = 0;
                    xmlDocument.Load(stream);
                    xmlDocument.Save(fileName);
                }
            }
            catch (ArgumentException)
            { MessageBox.Show("File to serialize not found"); }
            catch (Exception ex)
            {
                // The method returns normally after the message box, so the caller cannot tell
                // that the save failed.
                MessageBox.Show(ex.ToString());
            }
        }

        public static T DeSerializeObject<T>(string fileName)
        {
            T objectOut = default(T);

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, DTDs and external entities named in the file are not fetched
                // while loading.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(fileName);
                string xmlString = xmlDocument.OuterXml;
                using (StringReader read = new StringReader(xmlString))
                {
                    Type outType = typeof(T);

                    XmlSerializer serializer = new XmlSerializer(outType);
                    using (XmlReader reader = new XmlTextReader(read) { XmlResolver = null })
                    {
                        objectOut = (T)serializer.Deserialize(reader);
                    }
                }
            }
            catch (FileNotFoundException)
            {
                 // Rethrowing keeps a missing file visible; every other exception is not caught
                 // here and also reaches the caller.
                 throw;
            }
            return objectOut;
        }
        /// <summary>
        /// Each default sensor gets the calibration points (0,0) and (1,1), so interpolation
        /// returns the raw reading unchanged, extrapolation included.
        /// </summary>
        public static void CreateDefaultXmlSensorFile()
        {

            Sensor sensor1 = new Sensor();
            sensor1.Normname = "Przepływomierz";
            sensor1.Units = "l/min";
            sensor1.SensorType = "Bosch";
            sensor1.CalibrationPoints = new List<ReferencePoint>();
            sensor1.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 0 });
            sensor1.CalibrationPoints.Add(new ReferencePoint() { Actual = 1, Reference = 1 });

            Sensor sensor2 = new Sensor();
            sensor2.Normname = "Czujnik ciśnienia";
            sensor2.Units = "bar";
            sensor2.SensorType = "Bosch";
            sensor2.CalibrationPoints = new List<ReferencePoint>();
            sensor2.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 0 });
            sensor2.CalibrationPoints.Add(new ReferencePoint() { Actual = 1, Reference = 1 });
            Sensor sensor3 = new Sensor();
            sensor3.Normname = "Czujnik temperatury";
            sensor3.Units = "st. C";
            sensor3.SensorType = "Termopara";
            sensor3.CalibrationPoints = new List<ReferencePoint>();
            sensor3.CalibrationPoints.Add(new ReferencePoint() { Actual = 0, Reference = 0 });
            sensor3.CalibrationPoints.Add(new ReferencePoint() { Actual = 1, Reference = 1 });
            List < Sensor > sensorList = new List<Sensor>();
            sensorList.Add(sensor1);
            sensorList.Add(sensor2);
            sensorList.Add(sensor3);         
            // The relative name resolves against the working directory, the same name
            // AppFileStreams uses for SensorsFilePath.
            SerializeObject<List<Sensor>>(sensorList, "Sensors.xml");
        }

        /// <summary>
        /// Writes the list it is given, as is, to Customers Base.xml.
        /// </summary>
        public static void CreateDefaultXmlCustomersBaseFile(List<Customer> customers)
        {
            SerializeObject<List<Customer>>(customers, "Customers Base.xml");
        }
        public static void CreateDefaultXmlCompanyFile(ICompany company)
        {
            SerializeObject<ICompany>(company, "Company.xml");

        }
    }
}
