/*
 * Points at CMConfig.xml in a chosen folder and reads single text settings out of it. SetPath must
 * run first, because every other member uses the fileName it builds. Each getter reloads the whole
 * file, takes the first element with a fixed name found at any depth, and returns its text. Any
 * failure is written through Logger and becomes an empty string, so callers never get an exception
 * from a getter.
 */
using System;
using System.IO;
using System.Xml;


namespace CM_Toolbox
{
    public class CMConfig
    {
        /// <summary>
        /// Full path to the config file; it stays empty until SetPath is called.
        /// </summary>
        public string fileName = "";

        public void SetPath(string path)
        {
            // A backslash is added only when missing, so "C:\Tools" and "C:\Tools\" both give
            // "C:\Tools\CMConfig.xml".
            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }
            fileName = path + "CMConfig.xml";
        }
        /// <summary>
        /// Reports whether the file is present on disk at the moment of the call; it does not open
        /// the file or check its contents.
        /// </summary>
        public bool Exists()
        {
            FileInfo cFile = new FileInfo(fileName);
            if (cFile.Exists)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public string getTTURLFromFile()
        {
            string ttURL = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, DTD or external entity references in the file are not fetched
                // while loading.
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                XmlNode root = xmldoc.DocumentElement;
                // The //TTServerAddress path matches the element at any depth, and the first match
                // in document order wins. When there is no match, SelectSingleNode returns null,
                // the next line throws, and the catch turns that into an empty result.
                root = root.SelectSingleNode("//TTServerAddress");
                ttURL = root.InnerText;
            }
            catch (Exception ex)
            {
                Logger.WriteLine("Error retrieving the TestTrack SOAP URL form the configuration file:\n" + ex.Message);
            }
            return ttURL;
        }
        /// <summary>
        /// Uses the same load-and-select steps as getTTURLFromFile, for the SCMServerAddress
        /// element.
        /// </summary>
        public string getSSCMServerFromFile()
        {
            string sscmServer = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                XmlNode root = xmldoc.DocumentElement;
                root = root.SelectSingleNode("//SCMServerAddress");
                sscmServer = root.InnerText;
            }
            catch (Exception ex)
            {
                Logger.WriteLine("Error retrieving the Surround SCM server address form the configuration file:\n" + ex.Message);
            }
            return sscmServer;
        }
        /// <summary>
        /// The port comes back as text; it is not parsed or range-checked here.
        /// </summary>
        public string getSSCMPortFromFile()
        {
            string sscmPort = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                XmlNode root = xmldoc.DocumentElement;
                root = root.SelectSingleNode("//SCMServerPort");
                sscmPort = root.InnerText;
            }
            catch (Exception ex)
            {
                Logger.WriteLine("Error retrieving the Surround SCM server port form the configuration file:\n" + ex.Message);
            }
            return sscmPort;
        }
        public string getUserNameFromFile()
        {
            string userName = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                XmlNode root = xmldoc.DocumentElement;
                root = root.SelectSingleNode("//UserName");
                userName = root.InnerText;
            }
            catch (Exception ex)
            {
                Logger.WriteLine("Error retrieving the TestTrack user name form the configuration file:\n" + ex.Message);
            }
            return userName;
        }
        /// <summary>
        /// The value is returned as the raw element text, with no trimming of surrounding
        /// whitespace.
        /// </summary>
        public string getPasswordFromFile()
        {
            string passWord = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.Load(fileName);
                XmlNode root = xmldoc.DocumentElement;
                root = root.SelectSingleNode("//Password");
                passWord = root.InnerText;
            }
            catch (Exception ex)
            {
                Logger.WriteLine("Error retrieving the TestTrack password form the configuration file:\n" + ex.Message);
            }
            return passWord;
        }


    }

        
}
