/*
 * Loads key/value application settings from an XML file next to the executing assembly, falls back
 * to built-in defaults, and can write them back in the same appSettings layout. The constructor
 * reads at once, so Settings is filled whether or not the file exists. Failures are recorded in
 * LastException rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;


namespace Obtetix.Mobile.Startup.Classes
{
    public class AppSettings
    {
        private Dictionary<string, string> settings;
        private string filePath;
        private Exception lastException;

        public AppSettings()
        {
            this.filePath = GetConfigFilePath();
            Read();
        }

        /// <summary>
        /// Gets the application settings.
        /// </summary>
        public Dictionary<string, string> Settings
        {
            get
            {
                return this.settings;
            }
        }

        /// <summary>
        /// Gets the last exception that occured. 
        /// </summary>
        public Exception LastException
        {
            get
            {
                return this.lastException;
            }
        }

        /// <summary>
        /// Gets the configuration's file path.
        /// </summary>
        /// <returns></returns>
        private string GetConfigFilePath()
        {
            string codebase = Assembly.GetExecutingAssembly().Location;
            // Appends to the full assembly path, so an assembly at X.exe reads and writes
            // X.exe.config.
            return codebase + ".config";
        }

        /// <summary>
        /// Gets deault application settings.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetDefaultSettings()
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            settings["Server"] = "updateserver.example";
            settings["Port"] = "8000";
            settings["Service"] = "SoftwareUpdates";
            settings["Endpoint"] = "Updates";
            return settings;
        }

        /// <summary>
        /// Reads application settings from configuration file.
        /// </summary>
        /// <returns></returns>
        public bool Read()
        {
            bool result = true;
            // Defaults are loaded first and file entries overwrite them key by key, so a file
            // holding only an add element for Port with value 9000 keeps the other three defaults
            // and changes Port to 9000.
            this.settings = GetDefaultSettings();
            XmlTextReader reader = null;

            try
            {
                reader =
                        new XmlTextReader(this.filePath);
                // With no resolver, external resources referenced by the file are not fetched.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Any element named add is taken, at any depth; an add with no key
                        // attribute makes the indexer throw, which ends the read with the entries
                        // seen so far and returns false.
                        if (reader.Name == "add")
                        {
                            settings[reader.GetAttribute("key")] =
                                reader.GetAttribute("value");
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception lastException)
            {
                // A missing or malformed file lands here; Settings still holds the defaults plus
                // whatever was read before the failure.
                this.lastException = lastException;
                result = false;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return result;
        }

        /// <summary>
        /// Writes application settings to configuration file.
        /// </summary>
        /// <returns></returns>
        public bool Write()
        {
            bool result = true;

            try
            {
                // Replaces any existing file, writing every entry of Settings in enumeration
                // order.
                StreamWriter writer = File.CreateText(this.filePath);
                writer.WriteLine("<configuration>");
                writer.WriteLine("\t<appSettings>");
                System.Collections.IDictionaryEnumerator enumerator =
                        this.settings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    writer.WriteLine("\t\t<add key=\"{0}\" value=\"{1}\" />",
                            enumerator.Key.ToString(), enumerator.Value);
                }
                writer.WriteLine("\t</appSettings>");
                writer.WriteLine("</configuration>");
                writer.Close();
            }
            catch (Exception lastException)
            {
                this.lastException = lastException;
                result = false;
            }
            return result;
        }
    }
}
