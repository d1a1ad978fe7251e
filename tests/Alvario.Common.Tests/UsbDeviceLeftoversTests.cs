/*
 * Sends UsbDeviceLeftovers through one shared XmlSerializer. The checks cover three things: files
 * and directories are written as File and Directory elements directly under the root, their paths
 * and search options read back unchanged, and an empty root reads back with empty lists.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Alvario.Common.DeviceUtilities;
using Xunit;

namespace Alvario.Common.Tests
{
    public class UsbDeviceLeftoversTests
    {
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(UsbDeviceLeftovers));

        [Fact]
        public void FilesAndDirectoriesAreElementsUnderTheRootAndReadBack()
        {
            var leftovers = new UsbDeviceLeftovers();
            leftovers.Files.Add(new UsbDeviceLeftover(@"E:\a.txt"));
            leftovers.Files.Add(new UsbDeviceLeftover(@"E:\b.txt"));
            leftovers.Directories.Add(new UsbDeviceLeftover(@"E:\Cache", SearchOption.AllDirectories));
            var writer = new StringWriter();
            serializer.Serialize(writer, leftovers);

            var names = XDocument.Parse(writer.ToString()).Root.Elements().Select(e => e.Name.LocalName);
            // The order File, File, Directory shows that both lists are written with no wrapper
            // element and that files come before directories.
            Assert.Equal(new[] { "File", "File", "Directory" }, names);
            var read = (UsbDeviceLeftovers)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(new[] { @"E:\a.txt", @"E:\b.txt" }, read.Files.Select(f => f.Path));
            Assert.Equal(@"E:\Cache", read.Directories.Single().Path);
            Assert.Equal(SearchOption.AllDirectories, read.Directories[0].SearchOption);
        }

        [Fact]
        public void EmptyLeftoversReadBackWithEmptyLists()
        {
            // Assert.Empty throws on a null collection, so this also shows both lists exist after
            // reading a root with no child elements.
            var read = (UsbDeviceLeftovers)serializer.Deserialize(new StringReader("<UsbDeviceLeftovers />"));
            Assert.Empty(read.Files);
            Assert.Empty(read.Directories);
        }
    }
}
