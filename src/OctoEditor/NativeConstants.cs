namespace OctoEditor
{
	// native windows constants which are defined in C++ as constants not enums or anything more complex
	internal sealed class NativeConstants
	{
		/// <summary>
		/// Must equal the Win32 header values, as these are compared with raw message codes and
		/// results.
		/// </summary>
		internal const uint WM_MOUSEACTIVATE = 0x0021;

		internal const uint MA_ACTIVATE = 1;
		internal const uint MA_ACTIVATEANDEAT = 2;
		internal const uint MA_NOACTIVATE = 3;
		internal const uint MA_NOACTIVATEANDEAT = 4;

		private NativeConstants()
		{ }
	}
}
