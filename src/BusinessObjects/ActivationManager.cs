namespace DeleteSkypeHistory.BusinessObjects
{
    /// <summary>
    /// Singleton that answers this program's licence questions through the shared licensing base.
    /// </summary>
    public class ActivationManager
        : Core.Code.ActivationManagerBase
    {
        protected static ActivationManager _instance = new ActivationManager();
        public static ActivationManager Instance
        {
            get { return ActivationManager._instance; }
        }

        /// <summary>
        /// Protected so the shared Instance is the only object.
        /// </summary>
        protected ActivationManager()
        {
        }
    }
}
