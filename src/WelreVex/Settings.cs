/*
 * Holds the asset id option and the camera pattern, and stores them as a Settings element with
 * Option and CameraPattern children.
 */
using System;
using System.Xml;
namespace WelreVex
{
    public class Settings
    {
        public AssetIdOption AssetOption { get; set; }
        public string CameraPattern { get; set; }
        public void Serialize(XmlDocument oDocument, XmlNode oRootNode)
        {
            XmlNode pattern = oDocument.CreateElement("CameraPattern");
            pattern.InnerText = CameraPattern;

            XmlNode option = oDocument.CreateElement("Option");
            // Writes the enum name so that Load can read it back with Enum.Parse.
            option.InnerText = AssetOption.ToString();

            XmlNode settingsNode = oDocument.CreateElement("Settings");
            settingsNode.AppendChild(option);
            settingsNode.AppendChild(pattern);

            oRootNode.AppendChild(settingsNode);
        }
        /// <summary>
        /// Expects the Settings element itself as oNode. Its children are matched by name in any
        /// order, and unknown children are skipped.
        /// </summary>
        public void Load(XmlNode oNode)
        {
            foreach(XmlNode node in oNode){
                switch(node.Name){
                    case "Option":
                        try
                        {
                            // Text that is not a name of AssetIdOption is swallowed, and the
                            // previous option stays in place.
                            AssetOption = (AssetIdOption)Enum.Parse(typeof(AssetIdOption), node.InnerText);
                        }
                        catch
                        {
                        }
                        break;
                    case "CameraPattern":
                        CameraPattern = node.InnerText;
                        break;
                    default:
                        break;
                }
            }
        }

    }
}
