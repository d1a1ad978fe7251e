/*
 * Interface with no members; the file ignore-list methods take it as their parameter type.
 */
namespace Alvario.Infrastructure.Uninstall.Leftovers
{
    public interface IFilesDataModel
    {
    }
}
