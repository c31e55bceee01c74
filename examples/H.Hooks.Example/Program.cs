// This example stands in for Windows, which these machines lack: it lays out the blocks that user32 hands
// a WH_KEYBOARD_LL or WH_MOUSE_LL hook, and calls the hook procedure through its native pointer as Windows does.
using System;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;

const int HC_ACTION = 0, WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101, WM_MOUSEWHEEL = 0x020A;

HOOKPROC proc = (code, wParam, lParam) =>
{
    if (wParam.Value == WM_MOUSEWHEEL)
    {
        var mouse = Marshal.PtrToStructure<MSLLHOOKSTRUCT>(lParam.Value);
        Console.WriteLine($"wheel at ({mouse.pt.X}, {mouse.pt.Y}), delta {(short)(mouse.mouseData >> 16)}");
    }
    else
    {
        var key = Marshal.PtrToStructure<KBDLLHOOKSTRUCT>(lParam.Value);
        bool up = key.flags.HasFlag(KBDLLHOOKSTRUCT_FLAGS.LLKHF_UP);
        Console.WriteLine($"key 0x{key.vkCode:X2}, scan code 0x{key.scanCode:X2}, {(up ? "up" : "down")}");
    }
    return new LRESULT(0);
};

IntPtr block = Marshal.AllocHGlobal(32);
try
{
    // The key A (virtual-key 0x41, scan code 0x1E), pressed and then released (LLKHF_UP).
    Marshal.WriteInt32(block, 0, 0x41);
    Marshal.WriteInt32(block, 4, 0x1E);
    Marshal.WriteInt32(block, 8, 0);
    Call(WM_KEYDOWN);
    Marshal.WriteInt32(block, 8, (int)KBDLLHOOKSTRUCT_FLAGS.LLKHF_UP);
    Call(WM_KEYUP);

    // One notch of the wheel forward, away from the user, at (100, 200): the delta is in mouseData's high word.
    Marshal.WriteInt32(block, 0, 100);
    Marshal.WriteInt32(block, 4, 200);
    Marshal.WriteInt32(block, 8, -120 << 16);
    Call(WM_MOUSEWHEEL);
}
finally
{
    Marshal.FreeHGlobal(block);
}

unsafe void Call(int message)
{
    var native = (delegate* unmanaged<int, nuint, nint, nint>)Marshal.GetFunctionPointerForDelegate(proc);
    native(HC_ACTION, (nuint)message, block);
    GC.KeepAlive(proc);
}
