using DeleteSkypeHistory.DataObjects;

namespace DeleteSkypeHistory.Interfaces
{
    /// <summary>
    /// A page of the wizard; WizardForm hands the one DataStorage from page to page.
    /// </summary>
    public interface IWizardControl
    {
        /// <summary>
        /// Shows the values in data; called each time the page is shown.
        /// </summary>
        void InitializeControl(DataStorage data);

        void ActivateControl();

        void DeactivateControl();

        /// <summary>
        /// Writes the page's choices into data when the page is left.
        /// </summary>
        DataStorage UpdateDataStorage(DataStorage data);

        /// <summary>
        /// False keeps the wizard on this page.
        /// </summary>
        bool CanPressNext(DataStorage data);
    }
}
