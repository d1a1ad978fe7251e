/*
 * Represents one leftover file entry for JSON storage. Only CutItemPath is serialized, and
 * ToString returns that same value for display.
 */
using Newtonsoft.Json;
using Alvario.Infrastructure;
using Alvario.Infrastructure.Uninstall;
using Alvario.Infrastructure.Uninstall.Leftovers;

namespace Alvario.Common.Uninstall.Leftovers
{
    public class FilesDataModelBase : ViewModelBase, IFilesDataModel
    {
        public FilesDataModelBase()
        {
        }

        public string CutItemPath { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON, so a deserialized instance leaves it null. Only
        /// CutItemPath survives a round trip.
        /// </summary>
        [JsonIgnore]
        public string ItemPath { get; set; }

        [JsonIgnore]
        public FilesOperation FilesOperation { get; set; }

        public override string ToString()
        {
            return CutItemPath;
        }
    }
}
