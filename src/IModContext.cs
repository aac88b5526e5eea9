/*
 * Defines what a packet handler can call: client version, system messages, packet sending and
 * logging.
 */
using System;

namespace PELVETEC.ModApi
{
    public interface IModContext
    {
        uint ClientVersion { get; }
        void SystemMessage(string text, ushort hue = 0x03B2);
        void Send(ReadOnlySpan<byte> packet);
        void Log(string message);
    }
}
