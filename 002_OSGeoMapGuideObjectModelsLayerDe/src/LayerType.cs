namespace OSGeo.MapGuide.ObjectModels.LayerDefinition
{
    /// <summary>
    /// The kind of a layer definition.
    /// </summary>
    public enum LayerType
    {
        Drawing
    }
}
