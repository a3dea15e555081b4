// Part of the stand-ins for the Surround SCM and TestTrack servers, which can't be had here: the
// login that both do against the server data in the XML file that an environment variable names.
using System;
using System.Xml;

namespace Seapine
{
    internal static class StandInServer
    {
        /// <summary>
        /// Loads the server's data and logs the user in; throws with the reason when the server
        /// is not at that address, the user is unknown or the password is wrong.
        /// </summary>
        internal static XmlElement Login(string dataVariable, string address, string user, string password)
        {
            XmlDocument data = new XmlDocument();
            data.Load(Environment.GetEnvironmentVariable(dataVariable));
            if (address != data.DocumentElement.GetAttribute("address"))
            {
                throw new Exception("No server answers at " + address);
            }
            foreach (XmlElement known in data.DocumentElement.GetElementsByTagName("user"))
            {
                if (known.GetAttribute("name") == user)
                {
                    if (known.GetAttribute("password") != password)
                    {
                        throw new Exception("Login refused: wrong password for user " + user);
                    }
                    return data.DocumentElement;
                }
            }
            throw new Exception("Login refused: unknown user " + user);
        }
    }
}
