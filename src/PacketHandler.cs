/*
 * Callback signature that receives the mod context and the raw packet bytes.
 */
using System;

namespace PELVETEC.ModApi
{
    public delegate void PacketHandler(IModContext context, ReadOnlySpan<byte> packet);
}
