using System;
using Rendario.Applications.SAL.Vacuum;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// An action that runs the given start notification, named by its hint.
    /// </summary>
    public class ActionWithHint : ActionItem
    {
        readonly string hint;

        public ActionWithHint(Action startNotification, string hint)
            : base(startNotification)
        {
            this.hint = hint;
        }

        public string Hint
        {
            get { return hint; }
        }

        public void SetIsStartable(bool isStartable)
        {
            IsStartable = isStartable;
        }
    }
}
