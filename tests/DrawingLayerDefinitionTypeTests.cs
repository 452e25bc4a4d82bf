/*
 * Tests DrawingLayerDefinitionType's XML round trip, cloning, file save and load, failure
 * reporting and change notification. Each test builds the same fully populated layer and compares
 * it field by field with the result of the operation under test. The failure test checks the
 * try-style overloads. They return false, pass out the caught exception, and leave the layer null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using OSGeo.MapGuide.ObjectModels.Common;
using OSGeo.MapGuide.ObjectModels.LayerDefinition;
using OSGeo.MapGuide.ObjectModels.LayerDefinition.v2_4_0;
using Xunit;

namespace Tests
{
    public class DrawingLayerDefinitionTypeTests
    {
        /// <summary>
        /// Every value differs from its default, and one extended-data element is included, so any
        /// field lost in a round trip shows up in AssertSame.
        /// </summary>
        static DrawingLayerDefinitionType NewLayer()
        {
            var note = new XmlDocument().CreateElement("Note");
            note.InnerText = "kept";
            var layer = new DrawingLayerDefinitionType
            {
                Sheet = "Parcels",
                LayerFilter = "Roads",
                MinScale = 100,
                MaxScale = 50000,
                MaxScaleSpecified = true,
                ExtendedData1 = new ExtendedDataType { Any = new[] { note } }
            };
            ((ISubLayerDefinition)layer).ResourceId = "Samples/Parcels.DrawingSource";
            return layer;
        }

        static void AssertSame(DrawingLayerDefinitionType expected, DrawingLayerDefinitionType actual)
        {
            Assert.Equal(expected.ResourceId, actual.ResourceId);
            Assert.Equal(expected.Sheet, actual.Sheet);
            Assert.Equal(expected.LayerFilter, actual.LayerFilter);
            Assert.Equal(expected.MinScale, actual.MinScale);
            Assert.Equal(expected.MaxScale, actual.MaxScale);
            // Checked as true rather than compared, since every layer passed here has the flag set
            // and the scale is only written when it is.
            Assert.True(actual.MaxScaleSpecified);
            // Assert.Single also fails if the read adds or drops extended elements, not just if
            // the one element changes.
            Assert.Equal(expected.ExtendedData1.Any[0].OuterXml, Assert.Single(actual.ExtendedData1.Any).OuterXml);
        }

        [Fact]
        public void SerializeThenDeserializeKeepsEveryValue()
        {
            var layer = NewLayer();
            var xml = new XmlDocument();
            xml.LoadXml(layer.Serialize());
            // The path shows the root is named after the class and Note sits directly under
            // ExtendedData1, with no wrapper element around the any-elements.
            Assert.Equal("kept", xml.SelectSingleNode("/DrawingLayerDefinitionType/ExtendedData1/Note").InnerText);
            var read = DrawingLayerDefinitionType.Deserialize(xml.OuterXml);
            AssertSame(layer, read);
            Assert.Equal("Samples/Parcels.DrawingSource", ((ISubLayerDefinition)read).ResourceId);
            Assert.Equal(LayerType.Drawing, read.LayerType);
        }

        [Fact]
        public void CloneIsASeparateLayerWithTheSameValues()
        {
            var layer = NewLayer();
            var clone = layer.Clone();
            Assert.NotSame(layer, clone);
            AssertSame(layer, clone);
        }

        [Fact]
        public void MaxScaleIsLeftOutUnlessSpecified()
        {
            var layer = NewLayer();
            layer.MaxScaleSpecified = false;
            // With the flag false, the element name must not appear anywhere in the serialized
            // text.
            Assert.DoesNotContain("MaxScale", layer.Serialize());
        }

        [Fact]
        public void SaveToFileThenLoadFromFileGivesTheLayerBack()
        {
            // GetTempFileName creates an empty file, and the finally block deletes it even when an
            // assertion fails.
            var path = Path.GetTempFileName();
            try
            {
                var layer = NewLayer();
                layer.SaveToFile(path);
                AssertSame(layer, DrawingLayerDefinitionType.LoadFromFile(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FailedLoadsReturnFalseWithTheException()
        {
            DrawingLayerDefinitionType layer;
            Exception error;
            // A random GUID name gives a path that does not exist, so the load fails with the file
            // error itself.
            Assert.False(DrawingLayerDefinitionType.LoadFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"), out layer, out error));
            Assert.IsType<FileNotFoundException>(error);
            // Truncated XML makes the serializer fail with InvalidOperationException, and the out
            // layer must then be null.
            Assert.False(DrawingLayerDefinitionType.Deserialize("<DrawingLayerDefinitionType><Sheet>", out layer, out error));
            Assert.IsType<InvalidOperationException>(error);
            Assert.Null(layer);
        }

        [Fact]
        public void PropertyChangedIsRaisedOnceForAChangedValue()
        {
            var layer = NewLayer();
            var names = new List<string>();
            layer.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            layer.Sheet = "Streets";
            // Assigning the same Sheet again and MinScale its current 100 must raise nothing, so
            // only the first change is recorded.
            layer.Sheet = "Streets";
            layer.MinScale = 100;
            Assert.Equal(new[] { "Sheet" }, names);
        }
    }
}
