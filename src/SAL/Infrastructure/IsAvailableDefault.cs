/*
 * Availability flag fixed at construction.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    public class IsAvailableDefault : IIsAvailable
    {
        readonly bool isAvailable;

        /// <summary>
        /// Without an argument it chains to true, so the default is available.
        /// </summary>
        public IsAvailableDefault()
            : this(true)
        { }

        public IsAvailableDefault(bool isAvailable)
        {
            this.isAvailable = isAvailable;
        }

        #region IIsAvailable Members

        public bool IsAvailable
        {
            get { return isAvailable; }
        }

        #endregion
    }
}
