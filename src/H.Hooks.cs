using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.UI.WindowsAndMessaging
{

    /// <summary>
    /// <para>Defines a message passed from the operating system to the application.</para>
    /// </summary>
    /// <remarks>
    /// <para>The <b>MSG</b> structure contains message information from a thread's message queue.</para>
    /// <para>However, Windows Store apps must use the <c><see href="https://docs.microsoft.com/uwp/api/Windows.UI.Core.CoreDispatcher">CoreDispatcher</see></c> to handle messages. For info on updating your existing desktop app to the Windows Runtime and publishing it to the Windows Store, see <c><see href="https://docs.microsoft.com/windows/uwp/porting/desktop-to-uwp-root">Desktop-to-UWP</see></c>.</para>
    /// </remarks>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.333+1404ffd3a1.RR")]
    internal struct MSG
    {
        /// <summary>
        /// <para>Type: <c><b>HWND</b></c> Type: <c>HWND</c></para>
        /// <para>A handle to the window whose window procedure receives the message. This member is <c>NULL</c> when the message is a thread message.</para>
        /// </summary>
        internal HWND hwnd;

        /// <summary>
        /// <para>Type: <c><b>UINT</b></c> Type: <c>UINT</c></para>
        /// <para>The message identifier. Applications can only use the low word; the high word is reserved by the system.</para>
        /// </summary>
        internal uint message;

        /// <summary>
        /// <para>Type: <c><b>WPARAM</b></c> Type: <c>WPARAM</c></para>
        /// <para>Additional information about the message. The exact meaning depends on the value of the <c>message</c> member.</para>
        /// </summary>
        internal WPARAM wParam;

        /// <summary>
        /// <para>Type: <c><b>LPARAM</b></c> Type: <c>LPARAM</c></para>
        /// <para>Additional information about the message. The exact meaning depends on the value of the <c>message</c> member.</para>
        /// </summary>
        internal LPARAM lParam;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>The time at which the message was posted.</para>
        /// </summary>
        internal uint time;

        /// <summary>
        /// <para>Type: <c><b>POINT</b></c> Type: <c>POINT</c></para>
        /// <para>The cursor position, in screen coordinates, when the message was posted.</para>
        /// </summary>
        internal System.Drawing.Point pt;
    }

    /// <inheritdoc cref="KBDLLHOOKSTRUCT"/>
    [Flags]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.333+1404ffd3a1.RR")]
    internal enum KBDLLHOOKSTRUCT_FLAGS : uint
    {
        /// <summary>
        /// <para>Specifies whether the key is an extended key, such as the right-hand ALT and CTRL keys that appear on an enhanced 101- or 102-key keyboard. The value is 1 if it is an extended key; otherwise, it is 0.</para>
        /// </summary>
        LLKHF_EXTENDED = 0x00000001,

        /// <summary>
        /// <para>Specifies whether the ALT key is pressed. The value is 1 if it is pressed; otherwise, it is 0.</para>
        /// </summary>
        LLKHF_ALTDOWN = 0x00000020,

        /// <summary>
        /// <para>Specifies whether the key is being released. If the key is being pressed, the value is 0. If the key is being released, the value is 1.</para>
        /// </summary>
        LLKHF_UP = 0x00000080,

        /// <summary>Specifies whether the event was injected from a process running at lower integrity level.</summary>
        LLKHF_LOWER_IL_INJECTED = 0x00000002,

        /// <summary>
        /// <para>Specifies whether the event was injected. The value is 1 if the event was injected; otherwise, it is 0.</para>
        /// </summary>
        LLKHF_INJECTED = 0x00000010,
    }

    /// <summary>
    /// <para>Contains information about a low-level keyboard input event.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.333+1404ffd3a1.RR")]
    internal struct KBDLLHOOKSTRUCT
    {
        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>A virtual-key code. The code must be a value in the range 1 to 254.</para>
        /// <para>For a complete list, see <c><a href="https://docs.microsoft.com/windows/win32/inputdev/virtual-key-codes">Virtual-Key Codes</a></c>.</para>
        /// </summary>
        internal uint vkCode;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>A hardware scan code for the key.</para>
        /// </summary>
        internal uint scanCode;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>The extended-key flag, event-injected flags, context code, and transition-state flag. This member is specified as follows. An application can use the following values to test the keystroke flags. Testing LLKHF_INJECTED (bit 4) will tell you whether the event was injected. If it was, then testing LLKHF_LOWER_IL_INJECTED (bit 1) will tell you whether or not the event was injected from a process running at lower integrity level.</para>
        /// </summary>
        /// <remarks>
        /// <para>Because Windows Store apps cannot directly set low level hooks, the previously used <c><b>KBDLLHOOKSTRUCT.flags</b></c> field is no longer provided in that context.</para>
        /// </remarks>
        internal KBDLLHOOKSTRUCT_FLAGS flags;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>The time stamp for this message, equivalent to what <c><b>GetMessageTime</b></c> would return for this message.</para>
        /// </summary>
        internal uint time;

        /// <summary>
        /// <para>Type: <c><b>ULONG_PTR</b></c> Type: <c>ULONG_PTR</c></para>
        /// <para>Additional information associated with the message.</para>
        /// </summary>
        internal nuint dwExtraInfo;
    }

    /// <summary>
    /// <para>Contains information about a low-level mouse input event.</para>
    /// </summary>
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.333+1404ffd3a1.RR")]
    internal struct MSLLHOOKSTRUCT
    {
        /// <summary>
        /// <para>Type: <c><b><a href="https://docs.microsoft.com/previous-versions/dd162805(v=vs.85)">POINT</a></b></c> Type: <c>POINT</c></para>
        /// <para>The x- and y-coordinates of the cursor, in per-monitor-aware screen coordinates.</para>
        /// </summary>
        internal System.Drawing.Point pt;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>If the message is <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-mousewheel">WM_MOUSEWHEEL</a></c>, the high-order word of this member is the wheel delta. The low-order word is reserved. A positive value indicates that the wheel was rotated backward, toward the user. A negative value indicates that the wheel was rotated forward, away from the user.</para>
        /// <para>If the message is <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-xbuttondown">WM_XBUTTONDOWN</a></c>, <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-xbuttonup">WM_XBUTTONUP</a></c>, <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-xbuttondblclk">WM_XBUTTONDBLCLK</a></c>, <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-ncxbuttondown">WM_NCXBUTTONDOWN</a></c>, <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-ncxbuttonup">WM_NCXBUTTONUP</a></c>, or <c><a href="https://docs.microsoft.com/windows/desktop/inputdev/wm-ncxbuttondblclk">WM_NCXBUTTONDBLCLK</a></c>, the high-order word specifies which X button was pressed or released, and the low-order word is reserved. This value can be one or more of the following values. Otherwise, <c>mouseData</c> is not used.</para>
        /// <para><c><a href="https://docs.microsoft.com/windows/desktop/WinAuto/xbutton-constants">XBUTTON1</a></c></para>
        /// <para>0x0001</para>
        /// <para>Set if the first X button is pressed or released.</para>
        /// <para><c><a href="https://docs.microsoft.com/windows/desktop/WinAuto/xbutton-constants">XBUTTON2</a></c></para>
        /// <para>0x0002</para>
        /// <para>Set if the second X button is pressed or released.</para>
        /// </summary>
        internal uint mouseData;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>The event-injected flags. An application can use the following values to test the flags. Testing LLMHF_INJECTED (bit 0) will tell you whether the event was injected. If it was, then testing LLMHF_LOWER_IL_INJECTED (bit 1) will tell you whether or not the event was injected from a process running at lower integrity level.</para>
        /// <para><c><a href="https://docs.microsoft.com/windows/desktop/WinAuto/mouse-constants">LLMHF_INJECTED</a></c></para>
        /// <para>0</para>
        /// <para>Test the event-injected flag.</para>
        /// <para><c>0</c></para>
        /// <para>Specifies whether the event was injected. The value is nonzero if the event was injected; otherwise, it is 0.</para>
        /// <para><c><a href="https://docs.microsoft.com/windows/desktop/WinAuto/mouse-constants">LLMHF_LOWER_IL_INJECTED</a></c></para>
        /// <para>1</para>
        /// <para>Test the event-injected from lower integrity level flag.</para>
        /// <para><c>0</c></para>
        /// <para>Specifies whether the event was injected from a process running at lower integrity level. The value is nonzero if the event was injected from a process running at lower integrity level; otherwise, it is 0.</para>
        /// <para><c>1-15</c></para>
        /// <para>Reserved.</para>
        /// </summary>
        internal uint flags;

        /// <summary>
        /// <para>Type: <c><b>DWORD</b></c> Type: <c>DWORD</c></para>
        /// <para>The time stamp for this message.</para>
        /// </summary>
        internal uint time;

        /// <summary>
        /// <para>Type: <c><b>ULONG_PTR</b></c> Type: <c>ULONG_PTR</c></para>
        /// <para>Additional information associated with the message.</para>
        /// </summary>
        internal nuint dwExtraInfo;
    }

    /// <summary>
    /// <para>An application-defined or library-defined callback function used with the <c><see href="https://docs.microsoft.com/windows/win32/api/winuser/nf-winuser-setwindowshookexa">SetWindowsHookEx</see></c> function. The system calls this function every time a new keyboard input event is about to be posted into a thread input queue.</para>
    /// <para><c><b>Note</b>  The <c>WH_KEYBOARD_LL</c> and <c>WH_MOUSE_LL</c> hook types enable you to monitor keyboard input and mouse input, respectively, that is posted in any thread's input queue. To receive <c>WH_KEYBOARD_LL</c> or <c>WH_MOUSE_LL</c> hook notifications in a desktop app, the <c>hMod</c> parameter must be set to <c>NULL</c> and the <c>dwThreadId</c> parameter set to 0. Also, the installer of the hook procedure must have an active desktop.</c></para>
    /// <para>To receive event information about keyboard input events that are posted in another application's input queue when that application is not handling its messages (for example, when the application is hung or debugging), use the <c><see href="https://docs.microsoft.com/windows/desktop/api/winuser/nf-winuser-setwindowshookexw">SetWindowsHookEx</see></c> function with idHook as <c>WH_JOURNALRECORD</c>.</para>
    /// </summary>
    /// <remarks>
    /// <para>This callback function can examine the keyboard input events and modify their processing.</para>
    /// <para>While processing a <c>WH_KEYBOARD_LL</c> hook, you can call the <c><see href="https://docs.microsoft.com/windows/desktop/api/winuser/nf-winuser-blockinput">BlockInput</see></c> function to block keyboard input events from reaching applications.</para>
    /// <para><c>Windows Store apps</c>: <c>WH_KEYBOARD_LL</c> is not supported for Windows Store apps. Use <c><a href="https://docs.microsoft.com/uwp/api/windows.ui.input.keystate">KeyState</a></c>, <c><a href="https://docs.microsoft.com/windows/win32/api/winbase/nf-winbase-lstrcmpa">GetKeyState</a></c>, or <c><a href="https://docs.microsoft.com/uwp/api/windows.system.virtualkey">VirtualKey</a></c> instead.</para>
    /// </remarks>
    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.333+1404ffd3a1.RR")]
    internal delegate LRESULT HOOKPROC(int code, WPARAM wParam, LPARAM lParam);
}
