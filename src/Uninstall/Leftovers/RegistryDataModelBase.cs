/*
 * Represents one leftover registry entry for JSON storage. Key, Value and Operation are
 * serialized, while Data is left out. ToString joins Key and Value into a single path.
 */
using Newtonsoft.Json;
using Alvario.Infrastructure;
using Alvario.Infrastructure.Uninstall;
using Alvario.Infrastructure.Uninstall.Leftovers;

namespace Alvario.Common.Uninstall.Leftovers
{
    public class RegistryDataModelBase : ViewModelBase, IRegistryDataModel
    {
        public RegistryDataModelBase()
        {
        }

        public string Key { get; set; }
        public string Value { get; set; }

        [JsonIgnore]
        public string Data { get; set; }

        public RegistryOperation Operation { get; set; }

        public override string ToString()
        {
            // If Key is "Software\X" and Value is "Path", this gives "Software\X\Path". A null
            // part becomes empty, so a null Value gives "Software\X\".
            return Key + @"\" + Value;
        }
    }
}
