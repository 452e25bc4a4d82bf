namespace OSGeo.MapGuide.ObjectModels.LayerDefinition
{
    /// <summary>
    /// The part of a layer definition that names the resource its data comes from.
    /// </summary>
    public interface ISubLayerDefinition
    {
        string ResourceId { get; set; }
    }
}
