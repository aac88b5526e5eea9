/*
 * Unit tests for the mod API: one checks how ModAbi.Encode packs four version parts into a uint,
 * and the other registers a mod on a fake client and invokes its handler to check the hue that a
 * one-argument SystemMessage uses.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace PELVETEC.ModApi.Tests
{
    public sealed class ModApiTests
    {
        [Fact]
        public void EncodeKeepsEachPartsLowByte()
        {
            Assert.Equal(0x07000F02u, ModAbi.Encode(7, 0, 15, 2));
            // 258 is 0x102, so only its low byte 0x02 lands in the second byte, giving 0x00020304.
            Assert.Equal(0x00020304u, ModAbi.Encode(0, 258, 3, 4));
        }

        [Fact]
        public void RegisteredHandlerGetsDefaultHue()
        {
            var client = new Client();
            new Mod().Register(client);
            var registration = Assert.Single(client.Registrations);
            // The mod never sets Length, so this checks its default of -1.
            Assert.Equal(-1, registration.Length);
            registration.Handler(client, new byte[] { 0x10 });
            Assert.Equal(("hi", (ushort)0x03B2), client.Message);
        }

        private sealed class Mod : IPelvetecMod
        {
            public void Register(IModRegistrar registrar)
                => registrar.AddPacket(new PacketRegistration { Id = 0x10, Handler = (context, packet) => context.SystemMessage("hi") });
        }

        private sealed class Client : IModRegistrar, IModContext
        {
            public List<PacketRegistration> Registrations { get; } = new();
            public (string, ushort) Message { get; private set; }
            public string ModId => "test";
            public uint ClientVersion => 0;
            public void AddPacket(PacketRegistration registration) => Registrations.Add(registration);
            /// <summary>
            /// Records the last message so the test can read back both text and hue.
            /// </summary>
            public void SystemMessage(string text, ushort hue) => Message = (text, hue);
            public void Send(ReadOnlySpan<byte> packet) { }
            public void Log(string message) { }
        }
    }
}
