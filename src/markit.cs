using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace CLM20
{
    class markit
    {
        public string cat;
        public string city;
        public string id;

        /// <summary>
        /// Precondition: markers/&lt;cat&gt;.xml exists beside the executable and its root markers
        /// has a child named city. Otherwise Load throws or node is null.
        /// </summary>
        public void placeMarker()
        {
            // Create Instance of XMLDocument class
            XmlDocument doc = new XmlDocument();
            // External DTDs and entities in the marker file are not fetched.
            doc.XmlResolver = null;
            // Load the marker document for the category

            doc.Load(Path.GetDirectoryName(Application.ExecutablePath) + "/markers/" + cat + ".xml");

            //SELECT Specific Element
            XmlNode node = doc.SelectSingleNode("markers/" + city);
            // Assign new values to node
            node.InnerText = id;
            // Save file
            doc.Save(Path.GetDirectoryName(Application.ExecutablePath) + "/markers/" + cat + ".xml"); 
        
        }

    }
}
