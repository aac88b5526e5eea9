/*
 * Holds the mod API version and packs four version parts into one uint.
 */
namespace PELVETEC.ModApi
{
    public static class ModAbi
    {
        public const int Version = 1;

        /// <summary>
        /// Each part keeps its low 8 bits, with major highest; for example, Encode(1, 2, 3, 4)
        /// gives 0x01020304.
        /// </summary>
        public static uint Encode(int major, int minor, int build, int revision)
            => (uint)(((major & 0xFF) << 24) | ((minor & 0xFF) << 16) | ((build & 0xFF) << 8) | (revision & 0xFF));
    }
}
