/*
 * Checks that the hook and message structures read from unmanaged memory at Win32's field offsets,
 * in 32-bit and 64-bit processes, and that a HOOKPROC delegate can be called through a native
 * function pointer. Each layout test has Read write raw values at fixed offsets, copy the block
 * out as the structure, and then compares each field. Pointer-wide fields get Wide, so a truncated
 * read would show.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;
using Xunit;

namespace H.Hooks.Tests
{
    public class HookBlockTests
    {
        /// <summary>
        /// Pointer width in bytes, 4 or 8; every offset and size placed after a pointer-wide field
        /// is derived from it.
        /// </summary>
        private static readonly int P = IntPtr.Size;

        // A value with the top bit set, so that a field narrower than a pointer loses it.
        private static readonly nint Wide = -2;

        // Lays out a block as Win32 would, at Win32's own offsets, and reads it back as T.
        private static T Read<T>(int size, Action<IntPtr> write)
        {
            // The block is freed in finally, so a throw from write or PtrToStructure doesn't leak
            // it; the returned T is a copy.
            IntPtr block = Marshal.AllocHGlobal(size);
            try
            {
                write(block);
                return Marshal.PtrToStructure<T>(block);
            }
            finally
            {
                Marshal.FreeHGlobal(block);
            }
        }

        [Fact]
        public void KeyboardBlockReadsWithItsFlags()
        {
            // Four 32-bit fields fill 16 bytes, already aligned for either pointer width, so
            // dwExtraInfo sits at 16 with no padding.
            Assert.Equal(16 + P, Marshal.SizeOf<KBDLLHOOKSTRUCT>());
            var data = Read<KBDLLHOOKSTRUCT>(16 + P, b =>
            {
                Marshal.WriteInt32(b, 0, 0xA5);
                Marshal.WriteInt32(b, 4, 0x38);
                Marshal.WriteInt32(b, 8, 0x01 | 0x02 | 0x10 | 0x80);
                Marshal.WriteInt32(b, 12, 123456);
                Marshal.WriteIntPtr(b, 16, Wide);
            });

            Assert.Equal(0xA5u, data.vkCode);
            Assert.Equal(0x38u, data.scanCode);
            Assert.Equal(
                KBDLLHOOKSTRUCT_FLAGS.LLKHF_EXTENDED | KBDLLHOOKSTRUCT_FLAGS.LLKHF_LOWER_IL_INJECTED
                | KBDLLHOOKSTRUCT_FLAGS.LLKHF_INJECTED | KBDLLHOOKSTRUCT_FLAGS.LLKHF_UP,
                data.flags);
            Assert.False(data.flags.HasFlag(KBDLLHOOKSTRUCT_FLAGS.LLKHF_ALTDOWN));
            Assert.Equal(123456u, data.time);
            Assert.Equal((nuint)Wide, data.dwExtraInfo);
        }

        [Fact]
        public void MouseBlockReadsWheelDeltaFromHighWord()
        {
            // pt, mouseData, flags and time end at byte 20; on 64-bit dwExtraInfo is aligned up to
            // 24, giving 32 bytes, and on 32-bit 24.
            int extra = P == 8 ? 24 : 20;
            Assert.Equal(extra + P, Marshal.SizeOf<MSLLHOOKSTRUCT>());
            var data = Read<MSLLHOOKSTRUCT>(extra + P, b =>
            {
                Marshal.WriteInt32(b, 0, -1920);
                Marshal.WriteInt32(b, 4, 540);
                Marshal.WriteInt32(b, 8, -120 << 16);
                Marshal.WriteInt32(b, 12, 0x03);
                Marshal.WriteInt32(b, 16, 987654);
                Marshal.WriteIntPtr(b, extra, Wide);
            });

            Assert.Equal(new System.Drawing.Point(-1920, 540), data.pt);
            // -120 << 16 stores 0xFF880000; the unsigned mouseData shifted right by 16 is 0xFF88,
            // which as short is -120.
            Assert.Equal(-120, (short)(data.mouseData >> 16));
            Assert.Equal(3u, data.flags);
            Assert.Equal(987654u, data.time);
            Assert.Equal((nuint)Wide, data.dwExtraInfo);
        }

        [Fact]
        public void QueuedMessageReadsWithItsHandleAndParameters()
        {
            var msg = Read<MSG>(4 * P + 16, b =>
            {
                Marshal.WriteIntPtr(b, 0, 0x10A2);
                // message is 32 bits but wParam starts at 2P, so on 64-bit four bytes of padding
                // follow it.
                Marshal.WriteInt32(b, P, 0x0100);
                Marshal.WriteIntPtr(b, 2 * P, Wide);
                Marshal.WriteIntPtr(b, 3 * P, -3);
                Marshal.WriteInt32(b, 4 * P, 42);
                Marshal.WriteInt32(b, 4 * P + 4, 7);
                Marshal.WriteInt32(b, 4 * P + 8, -9);
            });

            Assert.Equal(0x10A2, msg.hwnd.Value);
            Assert.Equal(0x0100u, msg.message);
            Assert.Equal((nuint)Wide, msg.wParam.Value);
            Assert.Equal(-3, msg.lParam.Value);
            Assert.Equal(42u, msg.time);
            Assert.Equal(new System.Drawing.Point(7, -9), msg.pt);
        }

        [Fact]
        public unsafe void HookProcIsCalledBackThroughItsNativePointer()
        {
            (int code, nuint wParam, nint lParam) seen = default;
            HOOKPROC proc = (code, wParam, lParam) =>
            {
                seen = (code, wParam.Value, lParam.Value);
                return new LRESULT(Wide);
            };
            var native = (delegate* unmanaged<int, nuint, nint, nint>)Marshal.GetFunctionPointerForDelegate(proc);

            // The call goes through the unmanaged stub back into the lambda; returning Wide checks
            // that the result keeps all its pointer bits.
            nint result = native(0, 0x020A, 0x7F00);

            // The function pointer doesn't keep the delegate alive, so it could be collected
            // before the native call returns.
            GC.KeepAlive(proc);
            Assert.Equal((0, (nuint)0x020A, (nint)0x7F00), seen);
            Assert.Equal(Wide, result);
        }
    }
}
