/*
 * Checks what the leftover data models persist and return. A file leftover's JSON and ToString
 * carry only the cut path. A registry leftover's JSON has Key, Value and Operation but drops Data.
 * A child application entry answers calls made through the common interface.
 */
using System.Linq;
using Alvario.Common.Uninstall.Leftovers;
using Alvario.Infrastructure.Uninstall.Leftovers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Alvario.Common.Tests
{
    public class UninstallLeftoversTests
    {
        [Fact]
        public void FilesLeftoverSavesOnlyTheCutPath()
        {
            var item = new FilesDataModelBase { CutItemPath = @"%AppData%\App", ItemPath = @"C:\Users\u\AppData\App" };
            Assert.Equal(@"{""CutItemPath"":""%AppData%\\App""}", JsonConvert.SerializeObject(item));
            Assert.Equal(@"%AppData%\App", item.ToString());
        }

        [Fact]
        public void RegistryLeftoverSavesKeyValueAndOperationButNotData()
        {
            var item = new RegistryDataModelBase { Key = @"HKCU\Software\App", Value = "Path", Data = "C:\\App" };
            var json = JsonConvert.SerializeObject(item);
            // Assert.Equal compares the two sequences element by element, so the JSON must list
            // Key, Value and Operation in exactly that order.
            Assert.Equal(new[] { "Key", "Value", "Operation" }, JObject.Parse(json).Properties().Select(p => p.Name));
            var read = JsonConvert.DeserializeObject<RegistryDataModelBase>(json);
            // ToString joins Key and Value with a backslash: HKCU\Software\App plus Path gives
            // HKCU\Software\App\Path.
            Assert.Equal(@"HKCU\Software\App\Path", read.ToString());
            Assert.Null(read.Data);
        }

        [Fact]
        public void ApplicationEntryAnswersForItsChildren()
        {
            var entry = new MainApplicationDataModel("App");
            entry.Children.Add(new MainApplicationDataModel("Child"));
            ICommonApplicationLeftoverDataModel child = entry.Children[0];
            Assert.Equal("Name: Child", child.GetMetaData());
            Assert.Equal(string.Empty, child.GetApplicationJsonFilesData());
            // These two calls pass as long as no exception is thrown; no result is checked.
            child.AddFilesDataModelToIgnoreList(new FilesDataModelBase());
            child.AddRegistryDataModelToIgnoreList(new RegistryDataModelBase());
        }
    }
}
