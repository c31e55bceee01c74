namespace Windows.Win32.Foundation
{
    /// <summary>
    /// <para>A handle to a window.</para>
    /// </summary>
    internal readonly struct HWND
    {
        /// <summary>
        /// <para>The handle.</para>
        /// </summary>
        internal readonly nint Value;

        /// <summary>
        /// <para>Wraps a window handle.</para>
        /// </summary>
        internal HWND(nint value) => this.Value = value;
    }

    /// <summary>
    /// <para>A message parameter, unsigned and as wide as a pointer.</para>
    /// </summary>
    internal readonly struct WPARAM
    {
        /// <summary>
        /// <para>The parameter's value.</para>
        /// </summary>
        internal readonly nuint Value;

        /// <summary>
        /// <para>Wraps a message parameter.</para>
        /// </summary>
        internal WPARAM(nuint value) => this.Value = value;
    }

    /// <summary>
    /// <para>A message parameter, signed and as wide as a pointer.</para>
    /// </summary>
    internal readonly struct LPARAM
    {
        /// <summary>
        /// <para>The parameter's value.</para>
        /// </summary>
        internal readonly nint Value;

        /// <summary>
        /// <para>Wraps a message parameter.</para>
        /// </summary>
        internal LPARAM(nint value) => this.Value = value;
    }

    /// <summary>
    /// <para>The signed result of message processing, as wide as a pointer.</para>
    /// </summary>
    internal readonly struct LRESULT
    {
        /// <summary>
        /// <para>The result's value.</para>
        /// </summary>
        internal readonly nint Value;

        /// <summary>
        /// <para>Wraps a message result.</para>
        /// </summary>
        internal LRESULT(nint value) => this.Value = value;
    }
}
