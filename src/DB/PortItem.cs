/*
 * Pairs a port ID with display text. ToString returns the text, so anything that formats an item
 * shows the text rather than the ID.
 */
namespace Seltenor.DB
{
    public class PortItem
    {    
        public string PortID { get; set; }
        public string DisplayText { get; set; }

        public PortItem(string sID, string sDisplayText)
        {
            PortID = sID;
            DisplayText = sDisplayText;
        }

        /// <summary>
        /// Uses empty strings rather than null, so reading either property right after construction
        /// gives an empty string.
        /// </summary>
        public PortItem()
        {
            PortID = string.Empty;
            DisplayText = string.Empty;
        }

        public override string ToString()
        {
            return DisplayText;
        }
        
    }
}
