/*
 * Holds a serializable record of single chars and fixed-length char arrays, laid out so it can be
 * marshalled to and from unmanaged memory.
 */
using System;
using System.Runtime.InteropServices;

namespace MemoDesc
{
    [Serializable]
    public struct LicenseParameters
    {
        public Char Enable;
        public Char SingleInstance;
        public Char Netusers;

        /// <summary>
        /// When marshalled, ByValArray with SizeConst puts exactly 8 chars inline in the struct
        /// instead of a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public char[] ExpireDate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public char[] Counter;
        public char ID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public char[] Reserved;
    }
}
