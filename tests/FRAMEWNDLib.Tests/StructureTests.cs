/*
 * Checks the marshalled sizes and field offsets of the imported Windows structures, that the
 * handle union's fields overlap, and the two cursor-type values.
 */
namespace FRAMEWNDLib.Tests
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	using Xunit;

	public class StructureTests
	{
		[Fact]
		public void StructuresHaveTheLayoutsTheirCommentsGiveAndTheUnionOverlaps()
		{
			int pointer = IntPtr.Size;
			Assert.Equal(4, Marshal.SizeOf(typeof(__MIDL_IWinTypes_0009)));
			Assert.Equal(8, Marshal.SizeOf(typeof(_RemotableHandle)));
			Assert.Equal(4, (int)Marshal.OffsetOf(typeof(_RemotableHandle), "u"));
			Assert.Equal(8, Marshal.SizeOf(typeof(tagPOINT)));
			// tagMSG is one pointer-sized field followed by four 4-byte fields and an 8-byte
			// point, so on 64-bit it is 8 + 24 = 32 bytes.
			Assert.Equal(pointer + 24, Marshal.SizeOf(typeof(tagMSG)));
			Assert.Equal(new[] { pointer, pointer + 4, pointer + 8, pointer + 12, pointer + 16 },
				new[] { "message", "wParam", "lParam", "time", "pt" }.Select(field => (int)Marshal.OffsetOf(typeof(tagMSG), field)));
			var handle = new _RemotableHandle();
			handle.u.hInproc = 0x1234;
			// Both union fields start at offset 0, so a value written through hInproc reads back
			// through hRemote.
			Assert.Equal(0x1234, handle.u.hRemote);
		}

		[Fact]
		public void CursorTypesAreOneAndTwo()
		{
			Assert.Equal(new[] { 1, 2 }, new[] { (int)NR_CURSOR_TYPES.NR_CURSOR_NORMAL_WAIT, (int)NR_CURSOR_TYPES.NR_CURSOR_ANIMATED_WAIT });
		}
	}
}
