using System;
using OSGeo.MapGuide.ObjectModels.LayerDefinition.v2_4_0;

namespace Example
{
    /// <summary>
    /// Loads the drawing layer definition named by the first argument, prints it and saves it to the second.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            DrawingLayerDefinitionType layer;
            Exception error;
            if (!DrawingLayerDefinitionType.LoadFromFile(args[0], out layer, out error))
            {
                Console.Error.WriteLine(error.Message);
                return 1;
            }
            Console.WriteLine("Type: " + layer.LayerType);
            Console.WriteLine("Resource: " + layer.ResourceId);
            Console.WriteLine("Sheet: " + layer.Sheet);
            Console.WriteLine("Layer filter: " + layer.LayerFilter);
            Console.WriteLine("Scale: " + layer.MinScale + " to " + layer.MaxScale);
            layer.SaveToFile(args[1]);
            return 0;
        }
    }
}
