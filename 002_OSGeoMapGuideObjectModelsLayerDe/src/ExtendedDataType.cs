/*
 * Holds an extended-data block as raw XML elements; XmlAnyElement makes the serializer write each
 * array item as a direct child element and gather unmatched child elements back into the array on
 * read.
 */
#pragma warning disable 1591

namespace OSGeo.MapGuide.ObjectModels.Common
{
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public class ExtendedDataType
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
    }
}

#pragma warning restore 1591
