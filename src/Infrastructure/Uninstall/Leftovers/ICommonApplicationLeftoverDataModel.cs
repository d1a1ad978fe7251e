/*
 * Declares eight members for an application leftover entry: adding file or registry items to an
 * ignore list or a skip-ignore list, returning JSON files data and metadata text, and initializing
 * the files and registry tree views.
 */
namespace Alvario.Infrastructure.Uninstall.Leftovers
{
    public interface ICommonApplicationLeftoverDataModel
    {
        void AddFilesDataModelToIgnoreList(IFilesDataModel dataModel);

        void AddFilesDataModelToSkipIgnoreList(IFilesDataModel dataModel);

        void AddRegistryDataModelToIgnoreList(IRegistryDataModel dataModel);

        void AddRegistryDataModelToSkipIgnoreList(IRegistryDataModel dataModel);

        string GetApplicationJsonFilesData();

        string GetMetaData();

        void InitFilesDataTreeView();

        void InitRegistryDataTreeView();
    }
}
