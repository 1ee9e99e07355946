using System;
using System.IO;
using System.Xml.Serialization;

namespace Obtetix.Mobile.Startup.Classes
{
    class PersistenceHandler
    {

        /// <summary>
        /// Serialize the Config file(The session started with the app controller)
        /// </summary>
        /// <param name="obj">Object to be serialized</param>
        /// <param name="fileName">Location to the file</param>
        public static bool SaveToDisk(Object obj, string fileName)
        {
            bool status = false;
            try
            {
                if (obj != null)
                {

                    Type objType = obj.GetType();
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        XmlSerializer serializer = new XmlSerializer(objType);
                        serializer.Serialize(fs, obj);
                        fs.Flush();
                        fs.Close();
                    }
                    status = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// Load the last saved data to till the last tracker value of success. 
        /// </summary>
        /// <param name="obj">Object to be filled</param>
        /// <param name="fileName">file name denoting the save location</param>
        /// <returns></returns>
        public static object LoadfromDisk(Object obj, string fileName)
        {
            Object outputObject = null;
            try
            {
                if (obj != null)
                {
                    Type objType = obj.GetType();

                    using (FileStream fs = new FileStream(fileName, FileMode.Open))
                    {

                        XmlSerializer serializer = new XmlSerializer(objType);
                        outputObject = serializer.Deserialize(fs);
                        fs.Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return outputObject;
        }

    }
}
