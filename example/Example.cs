/*
 * Runs a sample mod against a console host: the mod registers a packet handler, then each
 * command-line hex argument is decoded and passed to every handler whose Id equals the packet's
 * first byte.
 */
#:project ../src/PELVETEC.ModApi.csproj
// ExampleHost stands in for the client that loads mods.
using PELVETEC.ModApi;

var host = new ExampleHost();
new SampleMod().Register(host);
foreach (var hex in args)
{
    // Each argument is one packet; odd-length or non-hex text makes FromHexString throw.
    var packet = Convert.FromHexString(hex);
    foreach (var registration in host.Registrations)
        if (registration.Id == packet[0])
            registration.Handler(host, packet);
}

sealed class SampleMod : IPelvetecMod
{
    public void Register(IModRegistrar registrar) => registrar.AddPacket(new PacketRegistration
    {
        Id = 0x22,
        Handler = (context, packet) =>
        {
            // With the host's ClientVersion of 0x07000F02 this prints "client 07000F02"; no hue is
            // passed here.
            context.SystemMessage($"client {context.ClientVersion:X8}");
            context.Log("echoing");
            context.Send(packet);
        }
    });
}

sealed class ExampleHost : IModRegistrar, IModContext
{
    public List<PacketRegistration> Registrations { get; } = new();
    public string ModId => "sample";
    public uint ClientVersion => ModAbi.Encode(7, 0, 15, 2);
    public void AddPacket(PacketRegistration registration) => Registrations.Add(registration);
    public void SystemMessage(string text, ushort hue) => Console.WriteLine($"system {hue:X4}: {text}");
    public void Send(ReadOnlySpan<byte> packet) => Console.WriteLine($"send: {Convert.ToHexString(packet)}");
    public void Log(string message) => Console.WriteLine($"log: {message}");
}
