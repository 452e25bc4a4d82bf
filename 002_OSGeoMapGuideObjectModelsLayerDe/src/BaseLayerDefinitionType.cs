/*
 * Abstract base for versioned layer definitions. It keeps the resource identifier in a plain
 * backing-field property that XML serialization writes. Each subclass reports its own LayerType,
 * which XmlIgnore keeps out of the XML.
 */
#pragma warning disable 1591

namespace OSGeo.MapGuide.ObjectModels.LayerDefinition.v2_4_0
{
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public abstract class BaseLayerDefinitionType
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string resourceIdField;
        
        /// <remarks/>
        public string ResourceId
        {
            get
            {
                return this.resourceIdField;
            }
            set
            {
                this.resourceIdField = value;
            }
        }
        
        /// <summary>
        /// Fixed by the subclass rather than stored, so it has no setter and nothing in the XML
        /// restores it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public abstract OSGeo.MapGuide.ObjectModels.LayerDefinition.LayerType LayerType
        {
            get;
        }
    }
}

#pragma warning restore 1591
