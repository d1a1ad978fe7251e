/*
 * Describes file and directory paths in a form XmlSerializer can read and write: a container keeps
 * two lists of entries, each pairing a path with whether searching covers only the top directory
 * or all subdirectories.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Alvario.Common.DeviceUtilities {
    [Serializable]
    public class UsbDeviceLeftover {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances.
        /// </summary>
        public UsbDeviceLeftover() {
        }

        public UsbDeviceLeftover(string path, SearchOption searchOption = SearchOption.TopDirectoryOnly) {
            Path = path;
            SearchOption = searchOption;
        }

        public string Path { get; set; }
        public SearchOption SearchOption { get; set; }
    }


    [Serializable]
    public class UsbDeviceLeftovers {
        /// <summary>
        /// The lists start empty rather than null.
        /// </summary>
        public UsbDeviceLeftovers() {
            Files = new List<UsbDeviceLeftover>();
            Directories = new List<UsbDeviceLeftover>();
        }

        /// <summary>
        /// Each entry is written as a repeated "File" element with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "File")]
        public List<UsbDeviceLeftover> Files { get; set; }

        [XmlElement(ElementName = "Directory")]
        public List<UsbDeviceLeftover> Directories { get; set; }
    }
}
