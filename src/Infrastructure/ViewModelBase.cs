/*
 * Public class with no members, so its instances hold no state.
 */
namespace Alvario.Infrastructure
{
    public class ViewModelBase
    {
    }
}
