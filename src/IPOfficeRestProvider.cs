/*
 * Keeps the language, configuration, conversation, preferred-device and popup managers that a
 * provider is built with, each in a private field that only the constructor sets. The tests read
 * these fields through reflection to confirm that CreateProvider passes on the bootstrapper's own
 * instances.
 */
using DesktopIntegration.Adapter;

using Framework;

namespace IPORestProvider
{
    /// <summary>
    /// IPOffice Rest Provider
    /// </summary>
    public class IPOfficeRestProvider : IProvider
    {

        #region Private properties

        /// <summary>
        /// The tests find these five fields by their exact names through reflection, so renaming
        /// one breaks them.
        /// </summary>
        private ILanguageManager myLanguageManager;
        private IConfigurationDataManager myConfigurationDataManager;
        private IConversationManager myConversationManager;
        private PreferredDeviceManager myPreferredDeviceManager;
        private IPopupManager myPopupManager;

        #endregion //Private properties

        #region Public methods

        /// <summary>
        /// Keeps the managers that the factory hands on, each in its own field.
        /// </summary>
        public IPOfficeRestProvider(ILanguageManager myLanguageManager,
            IConfigurationDataManager myConfigurationDataManager,
            IConversationManager myConversationManager,
            PreferredDeviceManager myPreferredDeviceManager,
            IPopupManager myPopupManager)
        {
            // No argument is checked for null, so a null manager is stored as it is.
            this.myLanguageManager = myLanguageManager;
            this.myConfigurationDataManager = myConfigurationDataManager;
            this.myConversationManager = myConversationManager;
            this.myPreferredDeviceManager = myPreferredDeviceManager;
            this.myPopupManager = myPopupManager;
        }
        #endregion //Public methods
    }

}
