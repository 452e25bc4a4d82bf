namespace OSGeo.MapGuide.ObjectModels.LayerDefinition
{
    /// <summary>
    /// A drawing layer, whatever the version of its schema.
    /// </summary>
    public interface IDrawingLayerDefinition
    {
        string Sheet { get; set; }
        string LayerFilter { get; set; }
        double MinScale { get; set; }
        double MaxScale { get; set; }
    }
}
