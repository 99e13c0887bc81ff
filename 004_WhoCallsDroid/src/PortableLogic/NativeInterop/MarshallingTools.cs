/*
 * Extension methods that read native memory into managed strings using ANSI decoding, returning
 * null for a null pointer. A native string array is treated as a block of pointer-sized slots
 * ending in a zero pointer: CountStrings walks the slots to find the count, then the private
 * overload reads each slot and decodes it. A null array pointer yields an empty array.
 */
using System;
using System.Runtime.InteropServices;

namespace WhoCalls.PortableLogic.NativeInterop
{
    public static class MarshallingTools
    {
        public static string PtrToString(this IntPtr p)
        {
            if (p == IntPtr.Zero)
                return null;

            return Marshal.PtrToStringAnsi(p);
        }

        /// <summary>
        /// Reads exactly size characters from the pointer instead of stopping at a terminator.
        /// </summary>
        public static string PtrToString(this IntPtr p, int size)
        {
            if (p == IntPtr.Zero)
                return null;

            return Marshal.PtrToStringAnsi(p, size);
        }

        public static string[] PtrToStringArray(this IntPtr stringArray)
        {
            if (stringArray == IntPtr.Zero)
                return new string[0];
            return PtrToStringArray(CountStrings(stringArray), stringArray);
        }

        private static int CountStrings(IntPtr stringArray)
        {
            int i = 0;
            // Slot i sits at offset i * IntPtr.Size. For example, on a 64-bit process the block
            // {p0, p1, 0} is read at offsets 0, 8 and 16, giving a count of 2.
            for (; Marshal.ReadIntPtr(stringArray, i * IntPtr.Size) != IntPtr.Zero; i++)
            { }
            return i;
        }

        private static string[] PtrToStringArray(int count, IntPtr stringArray)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException(nameof(count), "< 0");
            if (stringArray == IntPtr.Zero)
                return new string[count];

            var stringArrayData = new string[count];
            for (int i = 0; i < count; ++i)
            {
                IntPtr stringPtrData = Marshal.ReadIntPtr(stringArray, i * IntPtr.Size);
                stringArrayData[i] = PtrToString(stringPtrData);
            }
            return stringArrayData;
        }
    }
}
