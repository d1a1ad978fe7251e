/*
 * Holds one settable Name string and no other data.
 */
namespace Alvario.Common.Uninstall.Data
{
    public class ApplicationEntity
    {
        public string Name { get; set; }
    }
}
