#pragma warning disable 1591

namespace OSGeo.MapGuide.ObjectModels.LayerDefinition.v2_4_0
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.33572")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class DrawingLayerDefinitionType : OSGeo.MapGuide.ObjectModels.LayerDefinition.v2_4_0.BaseLayerDefinitionType, System.ComponentModel.INotifyPropertyChanged, OSGeo.MapGuide.ObjectModels.LayerDefinition.IDrawingLayerDefinition, OSGeo.MapGuide.ObjectModels.LayerDefinition.ISubLayerDefinition
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string sheetField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string layerFilterField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private double minScaleField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private double maxScaleField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool maxScaleFieldSpecified;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private OSGeo.MapGuide.ObjectModels.Common.ExtendedDataType extendedData1Field;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        public DrawingLayerDefinitionType()
        {
            this.minScaleField = 0D;
        }
        
        /// <remarks/>
        public string Sheet
        {
            get
            {
                return this.sheetField;
            }
            set
            {
                if ((this.sheetField != null))
                {
                    if ((this.sheetField.Equals(value) != true))
                    {
                        this.sheetField = value;
                        this.OnPropertyChanged("Sheet");
                    }
                }
                else
                {
                    this.sheetField = value;
                    this.OnPropertyChanged("Sheet");
                }
            }
        }
        
        /// <remarks/>
        public string LayerFilter
        {
            get
            {
                return this.layerFilterField;
            }
            set
            {
                if ((this.layerFilterField != null))
                {
                    if ((this.layerFilterField.Equals(value) != true))
                    {
                        this.layerFilterField = value;
                        this.OnPropertyChanged("LayerFilter");
                    }
                }
                else
                {
                    this.layerFilterField = value;
                    this.OnPropertyChanged("LayerFilter");
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public double MinScale
        {
            get
            {
                return this.minScaleField;
            }
            set
            {
                if ((this.minScaleField.Equals(value) != true))
                {
                    this.minScaleField = value;
                    this.OnPropertyChanged("MinScale");
                }
            }
        }
        
        /// <remarks/>
        public double MaxScale
        {
            get
            {
                return this.maxScaleField;
            }
            set
            {
                if ((this.maxScaleField.Equals(value) != true))
                {
                    this.maxScaleField = value;
                    this.OnPropertyChanged("MaxScale");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxScaleSpecified
        {
            get
            {
                return this.maxScaleFieldSpecified;
            }
            set
            {
                if ((this.maxScaleFieldSpecified.Equals(value) != true))
                {
                    this.maxScaleFieldSpecified = value;
                    this.OnPropertyChanged("MaxScaleSpecified");
                }
            }
        }
        
        /// <remarks/>
        public OSGeo.MapGuide.ObjectModels.Common.ExtendedDataType ExtendedData1
        {
            get
            {
                return this.extendedData1Field;
            }
            set
            {
                if ((this.extendedData1Field != null))
                {
                    if ((this.extendedData1Field.Equals(value) != true))
                    {
                        this.extendedData1Field = value;
                        this.OnPropertyChanged("ExtendedData1");
                    }
                }
                else
                {
                    this.extendedData1Field = value;
                    this.OnPropertyChanged("ExtendedData1");
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(DrawingLayerDefinitionType));
                }
                return serializer;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        public virtual void OnPropertyChanged(string info)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }
        
        public virtual string Serialize()
        {
            System.IO.StreamReader sr = null;
            System.IO.MemoryStream ms = null;
            try {
                ms = new System.IO.MemoryStream();
                Serializer.Serialize(ms, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                sr = new System.IO.StreamReader(ms);
                return sr.ReadToEnd();
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
                if ((ms != null)) {
                    ms.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string xml, out DrawingLayerDefinitionType obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
			try {
				obj = Deserialize(xml);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
        
        public static bool Deserialize(string xml, out DrawingLayerDefinitionType obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        public static DrawingLayerDefinitionType Deserialize(string xml)
        {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(xml);
                return ((DrawingLayerDefinitionType)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
			try {
				SaveToFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
        
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter sw = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally {
                if ((sw != null)) {
                    sw.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out DrawingLayerDefinitionType obj, out System.Exception exception)
        {
            exception = null;
			obj = null;
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
        
        public static bool LoadFromFile(string fileName, out DrawingLayerDefinitionType obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static DrawingLayerDefinitionType LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
        
        public virtual DrawingLayerDefinitionType Clone()
        {
            return ((DrawingLayerDefinitionType)(this.MemberwiseClone()));
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override OSGeo.MapGuide.ObjectModels.LayerDefinition.LayerType LayerType
        {
            get
            {
                return OSGeo.MapGuide.ObjectModels.LayerDefinition.LayerType.Drawing;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string OSGeo.MapGuide.ObjectModels.LayerDefinition.ISubLayerDefinition.ResourceId
        {
            get
            {
                return this.ResourceId;
            }
            set
            {
                this.ResourceId = value;
            }
        }
    }
}

#pragma warning restore 1591
