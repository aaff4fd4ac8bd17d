/*
 * States an action reports: Running while started, Available after it finishes.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    public enum ActionState
    {
        Available,
        Running
    }
}
