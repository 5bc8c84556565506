/*
 * Bundles the platform's IO and clipboard services: IO is required and null throws, but clipboard
 * may be null.
 */
using System;

namespace NewsApp
{
	public class PlatformSpecificServices
	{
		public PlatformSpecificServices(IIOService io, IClipboardService clipboard)
		{
			if (io == null)
				throw new ArgumentNullException("io");

			IO = io;
			Clipboard = clipboard;
		}

		public IIOService IO { get; set; }

		public IClipboardService Clipboard { get; set; }
	}
}
