/*
 * Tests that a Call keeps the session ID and Tel objects it is given, with hold expiry false and
 * no connected number. They also check that each CreateProvider call returns a new
 * IPOfficeRestProvider holding the bootstrapper's own manager instances, and that the provider
 * type key is "iporest".
 */
using System.Reflection;
using DesktopIntegration.Adapter;
using Framework;
using IPORestProvider;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Reads a private instance field by reflection. A misspelt or renamed field makes GetField
    /// return null, so GetValue then throws a NullReferenceException instead of failing an
    /// assertion.
    /// </summary>
    private static object Field(object provider, string name)
    {
        return typeof(IPOfficeRestProvider).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider);
    }

    [Fact]
    public void CallHoldsOneCallWithHoldExpiryClearedAndNoConnectedNumber()
    {
        Tel calling = new Tel(), called = new Tel();
        var call = new Call("s1", calling, called);

        Assert.Equal("s1", call.sessionID);
        Assert.Same(calling, call.callingNumber);
        Assert.Same(called, call.calledNumber);
        Assert.False(call.IsHoldExpires);
        Assert.Null(call.connectedNumber);
    }

    [Fact]
    public void CreateProviderBuildsANewProviderFromTheBootstrappersManagers()
    {
        var bootstrapper = new Bootstrapper();
        var factory = new IPORestProviderFactory(bootstrapper);
        factory.Initialize();

        IProvider provider = factory.CreateProvider();

        Assert.IsType<IPOfficeRestProvider>(provider);
        // Assert.Same checks identity, so a copy of a manager would fail.
        Assert.Same(bootstrapper.LanguageManager, Field(provider, "myLanguageManager"));
        Assert.Same(bootstrapper.ConfigurationDataManager, Field(provider, "myConfigurationDataManager"));
        Assert.Same(bootstrapper.ConversationManager, Field(provider, "myConversationManager"));
        Assert.Same(bootstrapper.PreferredDeviceManager, Field(provider, "myPreferredDeviceManager"));
        Assert.Same(bootstrapper.PopupManager, Field(provider, "myPopupManager"));
        // A second call must build a different object rather than hand back the first.
        Assert.NotSame(provider, factory.CreateProvider());
    }

    [Fact]
    public void GetProviderTypeNamesTheKeyIporest()
    {
        Assert.Equal("iporest", new IPORestProviderFactory(new Bootstrapper()).GetProviderType().Key);
    }
}
