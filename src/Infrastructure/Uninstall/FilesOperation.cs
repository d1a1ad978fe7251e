/*
 * Enum with no named members; only the default zero value exists.
 */
namespace Alvario.Infrastructure.Uninstall
{
    public enum FilesOperation
    {
    }
}
