/*
 * Stand-in for the host program that loads this plug-in, which can't be had here: only the members
 * that src/ calls, and a bootstrapper that holds one instance of each manager.
 */
namespace Framework
{
    public interface ILanguageManager { }
    public interface IConfigurationDataManager { }
    public interface IConversationManager { }
    public interface IPopupManager { }
    public class LanguageManager : ILanguageManager { }
    public class ConfigurationDataManager : IConfigurationDataManager { }
    public class ConversationManager : IConversationManager { }
    public class PopupManager : IPopupManager { }
    public class PreferredDeviceManager { }

    public interface IBootstrapper
    {
        ILanguageManager LanguageManager { get; }
        IConfigurationDataManager ConfigurationDataManager { get; }
        PreferredDeviceManager PreferredDeviceManager { get; }
        IConversationManager ConversationManager { get; }
        IPopupManager PopupManager { get; }
    }

    public class Bootstrapper : IBootstrapper
    {
        public ILanguageManager LanguageManager { get; } = new LanguageManager();
        public IConfigurationDataManager ConfigurationDataManager { get; } = new ConfigurationDataManager();
        public PreferredDeviceManager PreferredDeviceManager { get; } = new PreferredDeviceManager();
        public IConversationManager ConversationManager { get; } = new ConversationManager();
        public IPopupManager PopupManager { get; } = new PopupManager();
    }
}

namespace DesktopIntegration.Adapter
{
    public interface IProvider { }

    public interface IProviderFactory
    {
        IProvider CreateProvider();
        ProviderType GetProviderType();
    }

    /// <summary>
    /// Keeps the key it was made from.
    /// </summary>
    public class ProviderType
    {
        public string Key { get; }

        private ProviderType(string key)
        {
            this.Key = key;
        }

        public static ProviderType GetProviderType(string key)
        {
            return new ProviderType(key);
        }
    }

    // The phone system's data types; nothing reads them.
    public class Tel { }
    public class MediaClassComponents { }
    public class AdditionalServiceType { }
    public class EventCause { }
    public class CallControlServices { }
}

namespace Avaya.UCA.Logger { }
