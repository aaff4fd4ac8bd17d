/*
 * Base of every service view element: a name.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IServiceViewElement
    {
        string Name { get; }
    }
}
