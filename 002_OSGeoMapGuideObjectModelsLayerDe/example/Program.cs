using System;
using OSGeo.MapGuide.ObjectModels.LayerDefinition;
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
            IDrawingLayerDefinition drawing = layer;
            Console.WriteLine("Type: " + layer.LayerType);
            Console.WriteLine("Resource: " + ((ISubLayerDefinition)layer).ResourceId);
            Console.WriteLine("Sheet: " + drawing.Sheet);
            Console.WriteLine("Layer filter: " + drawing.LayerFilter);
            Console.WriteLine("Scale: " + drawing.MinScale + " to " + drawing.MaxScale);
            layer.SaveToFile(args[1]);
            return 0;
        }
    }
}
