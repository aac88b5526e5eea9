/*
 * Describes one packet hook: the packet id, an optional subcommand, a length, an override flag, a
 * client version range and the handler.
 */
namespace PELVETEC.ModApi
{
    public sealed class PacketRegistration
    {
        public byte Id { get; set; }
        public ushort? Subcommand { get; set; }
        public short Length { get; set; } = -1;
        public bool Override { get; set; }
        public uint MinClientVersion { get; set; }
        public uint MaxClientVersion { get; set; }
        /// <summary>
        /// Initialised to null with nullable warnings suppressed, so callers must assign it.
        /// </summary>
        public PacketHandler Handler { get; set; } = null!;
    }
}
