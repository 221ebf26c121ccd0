using System;
using System.Net;
using System.IO;
using System.Xml;

namespace Pelrevik
{
    /// <summary>
    /// We want to have our custom entities  and
    /// they are defined in a file located         
    /// where the exe is.                          
    /// </summary>
    public class PelrevikResolver : XmlResolver
    {

        public PelrevikResolver()
        {
        }

        /// <summary>
        /// Do not implement this since we don't have
        /// a login/password/whatever for secure      
        /// downloading                              
        /// </summary>
        public override ICredentials Credentials 
        {
            set
            {
            }
        }

        /// <summary>
        /// This function is called by the serializer    
        /// to grab the entities so we define own reader.
        /// </summary>
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            // Any external URI whose path contains ".dtd", or that is a DTD's public identifier
            // such as "-//W3C//DTD XHTML 1.0 Strict//EN" (asked for before the system id), is
            // answered with the same local entity file, so every doctype gets the entity
            // definitions found beside the exe instead of being fetched.
            if (absoluteUri.AbsolutePath.LastIndexOf(".dtd") != -1 || Uri.UnescapeDataString(absoluteUri.AbsolutePath).IndexOf("//DTD ") != -1)
            {
                // The file must exist in the application base directory; if it is missing the open
                // throws and the whole XML load fails.
                return new FileStream(AppDomain.CurrentDomain.BaseDirectory + "PelrevikDefaults.ent", 
                    FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            else 
            {    
                // Other external entities are left unexpanded so that
                // their references are written back as they are.
                return new MemoryStream(new byte[0], false);
            }
        }

        public override Uri ResolveUri(Uri baseUri, string relativeUri)
        {
            // Resolution is left to the base class, so only GetEntity changes what gets read.
            return base.ResolveUri (baseUri, relativeUri);
        }
    }  
}
