/*
 * Declares shared runtime types: interfaces for free notification and proxy method lookup,
 * callback delegates, boolean enums backed by a short and a signed byte, package flags in both
 * ordinal and bit-set form, and a line-break style choice. None of them holds behaviour of its
 * own.
 */
using System.Runtime.InteropServices;
using System.Reflection;
using System;

namespace Borland.Delphi
{
    public interface IFreeNotify
    {
        void BeforeFree();
    }

    
    public delegate void _FinalizeHandler();
    
    /// <summary>
    /// Auto layout lets the runtime order these fields, so no code may rely on a fixed memory
    /// layout for this state.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct NumberConversionState
    {
        public int I;
        public int Len;
        public int K;
        public double LDouble;
        public string S;
        public int Digit;
        public double LResult;
    }
    
    [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool))]
    [TSubrange]
    public enum WordBool : short
    {
        MinValue = 0,
        /// <summary>
        /// -1 sets every bit of the short, so MaxValue is all ones rather than 1.
        /// </summary>
        MaxValue = -1,
    }
    
    [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool))]
    [TSubrange]
    public enum ByteBool : sbyte
    {
        MinValue = 0,
        MaxValue = -1,
    }

    public interface IProxySystemSupport
    {
        bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] string AName, out MemberInfo ACode);
    }

    public delegate void TVCLFreeNotify(object AInstance);

    public delegate void TVCLInitLocaleOverride();

    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

    public enum TPackageFlag : byte
    {
        pf_NeverBuild = 0,
        pf_DesignOnly = 1,
        pf_RunOnly = 2,
        pfDuplicateEnable = 3,
    }

    /// <summary>
    /// Each flag is 1 shifted left by the matching TPackageFlag ordinal, so pf_RunOnly (2) gives 4,
    /// and pf_DesignOnly | pf_RunOnly gives 6.
    /// </summary>
    [Serializable()]
    [FlagsAttribute()]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte
    {
        pf_NeverBuild = 1,
        pf_DesignOnly = 2,
        pf_RunOnly = 4,
        pfDuplicateEnable = 8,
    }

    public interface ITextDeviceFactory
    {
        int Open(Text t, ushort Mode);

        int Close(Text t);
    }

    public enum TTextLineBreakStyle : byte
    {
        tlbsLF = 0,
        tlbsCRLF = 1,
    }
}
