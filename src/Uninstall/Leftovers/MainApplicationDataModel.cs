/*
 * Acts as the root node of an application's leftover tree. The constructor stores the application
 * name and starts an empty Children collection that child leftover models are added to.
 * GetMetaData turns the name into a short label.
 */
using System.Collections.ObjectModel;
using Alvario.Common.Uninstall.Data;
using Alvario.Infrastructure.Uninstall.Leftovers;

namespace Alvario.Common.Uninstall.Leftovers
{
    public class MainApplicationDataModel : ApplicationEntity, ICommonApplicationLeftoverDataModel
    {
        public MainApplicationDataModel(string name)
        {
            this.Name = name;
            // Created here so callers can add children right away without a null check.
            // ObservableCollection raises change notifications when items are added or removed.
            this.Children = new ObservableCollection<ICommonApplicationLeftoverDataModel>();
        }

        public ObservableCollection<ICommonApplicationLeftoverDataModel> Children { get; set; }

        public void AddFilesDataModelToIgnoreList(IFilesDataModel dataModel)
        {
        }

        public void AddFilesDataModelToSkipIgnoreList(IFilesDataModel dataModel)
        {
        }

        public void AddRegistryDataModelToIgnoreList(IRegistryDataModel dataModel)
        {
        }

        public void AddRegistryDataModelToSkipIgnoreList(IRegistryDataModel dataModel)
        {
        }

        public string GetApplicationJsonFilesData()
        {
            return string.Empty;
        }

        /// <summary>
        /// Creates a metadata string containing the name
        /// of the application.
        /// </summary>
        public string GetMetaData()
        {
            // If Name is "Foo", this gives "Name: Foo". If Name is null, string concatenation
            // treats it as empty and the result is "Name: ".
            return "Name: " + Name;
        }

        public void InitFilesDataTreeView()
        {
        }

        public void InitRegistryDataTreeView()
        {
        }
    }
}
