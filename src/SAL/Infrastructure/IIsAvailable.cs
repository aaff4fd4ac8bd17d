/*
 * Single flag telling whether a feature is available.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    public interface IIsAvailable
    {
        bool IsAvailable { get; }
    }
}
