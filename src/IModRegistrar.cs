/*
 * Passed to a mod during registration; it exposes the mod id and client version and accepts packet
 * registrations.
 */
namespace PELVETEC.ModApi
{
    public interface IModRegistrar
    {
        string ModId { get; }
        uint ClientVersion { get; }
        void AddPacket(PacketRegistration registration);
    }
}
