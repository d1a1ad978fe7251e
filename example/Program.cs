/*
 * Prints the serialized forms of the leftover models: a USB leftover set with one file and one
 * recursive directory as XML, a file leftover and a registry leftover as JSON followed by their
 * ToString text, then the metadata of an application entry and of each of its children.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Alvario.Common.DeviceUtilities;
using Alvario.Common.Uninstall.Leftovers;
using Newtonsoft.Json;

var usb = new UsbDeviceLeftovers();
usb.Files.Add(new UsbDeviceLeftover(@"E:\setup.log"));
usb.Directories.Add(new UsbDeviceLeftover(@"E:\AppCache", SearchOption.AllDirectories));
var xml = new StringWriter();
new XmlSerializer(typeof(UsbDeviceLeftovers)).Serialize(xml, usb);
Console.WriteLine(xml);

// Only CutItemPath reaches the JSON and the ToString text, so ItemPath is not printed in either
// form.
var file = new FilesDataModelBase { CutItemPath = @"%AppData%\App", ItemPath = @"C:\Users\me\AppData\Roaming\App" };
Console.WriteLine(JsonConvert.SerializeObject(file) + "  " + file);
var registry = new RegistryDataModelBase { Key = @"HKCU\Software\App", Value = "Path", Data = @"C:\App" };
Console.WriteLine(JsonConvert.SerializeObject(registry) + "  " + registry);

var entry = new MainApplicationDataModel("App");
entry.Children.Add(new MainApplicationDataModel("App Helper"));
Console.WriteLine(entry.GetMetaData());
foreach (var child in entry.Children)
{
    Console.WriteLine(child.GetMetaData());
}
