#:project ../src/IPORestProvider.csproj
// Plays the host's part: builds the factory with its bootstrapper and asks it for a provider.
using DesktopIntegration.Adapter;
using Framework;
using IPORestProvider;

var factory = new IPORestProviderFactory(new Bootstrapper());
factory.Initialize();
IProvider provider = factory.CreateProvider();
ProviderType type = factory.GetProviderType();
var call = new Call("session-1", new Tel(), new Tel());

Console.WriteLine($"Provider: {provider.GetType()}");
Console.WriteLine($"Provider type key: {type.Key}");
Console.WriteLine($"Call {call.sessionID}, hold expires: {call.IsHoldExpires}");
