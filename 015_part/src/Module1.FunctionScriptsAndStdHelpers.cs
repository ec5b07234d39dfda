/*
 * Writes the SMO script of a user-defined function to a file, adding a "GO" line after every
 * script entry, and supplies many small pointer helpers for sized allocation, freeing, exchange
 * and casting. The two scripting methods build a StringCollection from Object.Script, put "GO"
 * after each entry, and pass the result to WriteToFile, turning any exception into 0. The
 * AllocateN methods share one pattern: a count bound keeps count times N within 64 bits, a byte
 * size of 4096 or more goes to fzr, a smaller nonzero size goes to @new, and zero gives null.
 * Matching MaxSize and ByteCount methods return or check the same bounds, and the DeallocateN
 * methods pass memory to delete with the same element size. Most remaining helpers return their
 * argument unchanged, reinterpret a pointer, or copy or swap a pointer value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Management.Smo;

internal unsafe partial class Module1
{
    /// <summary>
    /// Produces a drop script for Object and writes it to strScriptFile, returning 1 only when
    /// WriteToFile returns nonzero. An SmoException, any other exception, or a zero result from
    /// WriteToFile all give 0, so a caller cannot tell a scripting failure from a write failure.
    /// </summary>
    internal static unsafe int ScriptUserDefinedFunctionDrop(UserDefinedFunction Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
    {
        int result;
        try
        {
            // The options are built here and not taken from the caller: they request drop
            // statements guarded by an existence check, and AppendToFile is set.
            ScriptingOptions scriptingOptions = new ScriptingOptions();
            scriptingOptions.ScriptDrops = true;
            scriptingOptions.AppendToFile = true;
            scriptingOptions.IncludeIfNotExists = true;
            StringCollection stringCollection = Object.Script(scriptingOptions);
            StringCollection stringCollection2 = new StringCollection();
            string value = null;
            StringEnumerator enumerator = stringCollection.GetEnumerator();
            // Each script string is followed by its own "GO" entry. Three scripted statements
            // therefore become six entries in stringCollection2, in the order statement, GO,
            // statement, GO, statement, GO.
            while (enumerator.MoveNext())
            {
                value = enumerator.Current;
                stringCollection2.Add(value);
                stringCollection2.Add("GO");
            }
            // A zero from WriteToFile maps to 0 and any other value maps to 1, so the file-writing
            // result is turned into a success flag.
            if (Module1.WriteToFile(strScriptFile, stringCollection2, bUnicode) == 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        catch (SmoException)
        {
            // Both catch blocks swallow the exception and return 0, the same value as a failed
            // write.
            result = 0;
        }
        catch (Exception)
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Works like ScriptUserDefinedFunctionDrop, but the caller's pOptions decide what is scripted,
    /// so the caller controls drop, create and append behaviour. Returns 1 only when WriteToFile
    /// returns nonzero and 0 on any exception.
    /// </summary>
    internal static unsafe int ScriptUserDefinedFunction(UserDefinedFunction Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
    {
        int result;
        try
        {
            // pOptions is used as given. A null or unsuitable value raises an exception inside the
            // try block, which ends as a 0 result.
            StringCollection stringCollection = Object.Script(pOptions);
            StringCollection stringCollection2 = new StringCollection();
            string value = null;
            StringEnumerator enumerator = stringCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                value = enumerator.Current;
                stringCollection2.Add(value);
                stringCollection2.Add("GO");
            }
            if (Module1.WriteToFile(strScriptFile, stringCollection2, bUnicode) == 0)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
        }
        catch (SmoException)
        {
            result = 0;
        }
        catch (Exception)
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe std.tk* AddressOf01(std.tk* _Val)
    {
        return _Val;
    }

    internal static unsafe fa* Forward01(fa* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Multiplies two 64-bit counts and returns the product, or 0 after calling fkl when the
    /// product would not fit.
    /// </summary>
    internal static ulong MultiplyChecked(ulong tLeft, ulong tRight)
    {
        ulong result;
        // A zero left operand returns 0 at once, and this also keeps the next test from dividing
        // by zero. With tLeft = 3 the quotient is 6148914691236517205, so tRight up to that value
        // multiplies normally and one more takes the overflow path.
        if (tLeft == 0UL)
        {
            result = 0UL;
        }
        else if (18446744073709551615UL / tLeft >= tRight)
        {
            result = tLeft * tRight;
        }
        else
        {
            // The overflow path passes a fixed negative code to fkl and, if control comes back,
            // returns 0 as the product.
            Module1.fkl(-2147024362);
            result = 0UL;
        }
        return result;
    }

    internal static unsafe std.dz* AddressOf02(std.dz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has an empty body, so swapping has no effect on either argument; the other SwapAllocators
    /// methods are empty as well.
    /// </summary>
    internal static unsafe void SwapAllocators01(std.hb* _Left, std.hb* _Right)
    {
    }

    internal static unsafe std.hb* Forward02(std.hb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.hc* Forward03(std.hc* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.xg* AddressOf03(std.xg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.xg* AddressOf04(std.xg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.xc* AddressOf05(std.xc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.wz* AddressOf06(std.wz* _Val)
    {
        return _Val;
    }

    internal static unsafe std.wv* AddressOf07(std.wv* _Val)
    {
        return _Val;
    }

    internal static unsafe std.wt* AddressOf08(std.wt* _Val)
    {
        return _Val;
    }

    internal static unsafe std.wq* AddressOf09(std.wq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.yy* AddressOf10(std.yy* _Val)
    {
        return _Val;
    }

    internal static unsafe std.za* AddressOf11(std.za* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zc* AddressOf12(std.zc* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ze* AddressOf13(std.ze* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ze* AddressOf14(std.ze* _Val)
    {
        return _Val;
    }

    internal static unsafe std.xe* AddressOf15(std.xe* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapAllocators02(std.aac* _Left, std.aac* _Right)
    {
    }

    internal static unsafe std.zg* AddressOf16(std.zg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zg* AddressOf17(std.zg* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zj* AddressOf18(std.zj* _Val)
    {
        return _Val;
    }

    internal static unsafe std.xt* AddressOf19(std.xt* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapAllocators03(std.aah* _Left, std.aah* _Right)
    {
    }

    internal static unsafe std.zl* AddressOf20(std.zl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.zl* AddressOf21(std.zl* _Val)
    {
        return _Val;
    }

    internal static unsafe std.xu* AddressOf22(std.xu* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapAllocators04(std.aaj* _Left, std.aaj* _Right)
    {
    }

    internal static unsafe std.gg* AddressOf23(std.gg* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Ignores the requested size and returns p as the address to construct into, so the caller
    /// must already own storage at p.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __unnamed000, char** p)
    {
        return p;
    }

    /// <summary>
    /// Has an empty body; nothing is released for storage handed out by PlacementNew.
    /// </summary>
    internal static unsafe void PlacementDelete(void* A_0, char** A_1)
    {
    }

    /// <summary>
    /// Copies the pointer value stored at b into the slot at _Obj; the characters it points to are
    /// not copied.
    /// </summary>
    internal static unsafe void CopyPointer01(char** _Obj, char** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.gx* AddressOf24(std.gx* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyPointer02(sbyte** _Obj, sbyte** b)
    {
        *_Obj = *b;
    }

    internal static unsafe sbyte* UnfancyPointer01(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyPointer01(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Reinterprets b as std.acc* and passes it to irk, which is the same call Destroy05 makes for
    /// a different input type.
    /// </summary>
    internal static unsafe void Destroy01(std.acb* b)
    {
        Module1.irk((std.acc*)b);
    }

    internal static unsafe std.te* Self01(std.te* b)
    {
        return b;
    }

    /// <summary>
    /// Returns uninitialised storage for _Count elements of 144 bytes each. Counts above
    /// 128102389400760775 first go to fjm, because 128102389400760775 × 144 = 18446744073709551600
    /// is the largest multiple of 144 that fits in a ulong.
    /// </summary>
    internal static unsafe std.yz* Allocate144(std.zx* b, ulong _Count)
    {
        if (_Count > 128102389400760775UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 144UL;
        void* result;
        // Large requests go to fzr and small ones to @new. For example, a count of 10 needs 1440
        // bytes and uses @new, while a count of 30 needs 4320 bytes and uses fzr.
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            // A count of zero allocates nothing and returns null, so a caller must not dereference
            // the result for an empty request.
            result = null;
        }
        return (std.yz*)result;
    }

    internal static unsafe std.zc* CastToZc(std.wx* b)
    {
        return (std.zc*)b;
    }

    /// <summary>
    /// The bound 85401592933840516 keeps the product within 64 bits: times 216 it is
    /// 18446744073709551456, and one more element would exceed ulong.MaxValue.
    /// </summary>
    internal static unsafe std.zb* Allocate216(std.zz* b, ulong _Count)
    {
        if (_Count > 85401592933840516UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 216UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (std.zb*)result;
    }

    internal static unsafe std.aao* Self02(std.aao* b)
    {
        return b;
    }

    /// <summary>
    /// Same pattern with 40-byte elements; 461168601842738790 × 40 = 18446744073709551600 is the
    /// last product that fits.
    /// </summary>
    internal static unsafe std.zd* Allocate40(std.aac* b, ulong _Count)
    {
        if (_Count > 461168601842738790UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 40UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (std.zd*)result;
    }

    /// <summary>
    /// Same pattern with 128-byte elements. The bound 144115188075855871 is 2^57 − 1, and
    /// Allocate128B uses the same bound.
    /// </summary>
    internal static unsafe std.zf* Allocate128A(std.aae* b, ulong _Count)
    {
        if (_Count > 144115188075855871UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 128UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (std.zf*)result;
    }

    internal static unsafe std.zj* CastToZj(std.xt* b)
    {
        return (std.zj*)b;
    }

    internal static unsafe std.ha* SelectSecond(std.xt* b, std.ha* e)
    {
        return e;
    }

    internal static unsafe std.zi* Allocate128B(std.aah* b, ulong _Count)
    {
        if (_Count > 144115188075855871UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 128UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (std.zi*)result;
    }

    /// <summary>
    /// Same pattern with 200-byte elements; 92233720368547758 × 200 = 18446744073709551600.
    /// </summary>
    internal static unsafe std.zk* Allocate200(std.aaj* b, ulong _Count)
    {
        if (_Count > 92233720368547758UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 200UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (std.zk*)result;
    }

    /// <summary>
    /// Looks up an instance for nID through gzr and only then calls iqt to load into b. A null
    /// instance returns 0 without touching b.
    /// </summary>
    internal static unsafe int LoadStringResource(ATL.yr* b, uint nID)
    {
        HINSTANCE__* instance = Module1.gzr(nID, 0);
        if (instance == null)
        {
            return 0;
        }
        return Module1.iqt(b, instance, nID);
    }

    /// <summary>
    /// Passes pStringMgr to igz with b viewed as ATL.ys*, then returns b so the call can be chained
    /// like a constructor.
    /// </summary>
    internal static unsafe ATL.yr* ConstructWithManager(ATL.yr* b, ATL.IAtlStringMgr* pStringMgr)
    {
        Module1.igz((ATL.ys*)b, pStringMgr);
        return b;
    }

    /// <summary>
    /// Returns a fixed limit one below the value MaxSize02 and MaxSize09 return; b is not read.
    /// </summary>
    internal static unsafe ulong MaxSize01(std.dz* b)
    {
        return 9223372036854775806UL;
    }

    internal static unsafe std.hb* Self03(std.hb* b)
    {
        return b;
    }

    /// <summary>
    /// Returns 2^63 − 1, the same limit that AllocateChars checks before doubling a count into
    /// bytes.
    /// </summary>
    internal static unsafe ulong MaxSize02(std.dy* b)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe void Destroy02(std.acm* b)
    {
        Module1.irh((std.abv*)b);
    }

    internal static unsafe void Destroy03(std.acn* b)
    {
        Module1.iri((std.aby*)b);
    }

    internal static unsafe void Destroy04(std.aco* b)
    {
        Module1.irj((std.aca*)b);
    }

    internal static unsafe void Destroy05(std.acp* b)
    {
        Module1.irk((std.acc*)b);
    }

    internal static unsafe void Destroy06(std.acq* b)
    {
        Module1.irl((std.ace*)b);
    }

    internal static unsafe void Destroy07(std.acr* b)
    {
        Module1.irm((std.acg*)b);
    }

    internal static unsafe HINSTANCE__* FindResourceInstance(uint nID)
    {
        return Module1.gzr(nID, 0);
    }

    /// <summary>
    /// The MaxSize methods from here on return the same bounds the matching AllocateN and
    /// ByteCountN methods check: 128102389400760775 for 144-byte elements, 85401592933840516 for
    /// 216, 461168601842738790 for 40, 144115188075855871 for 128, 92233720368547758 for 200, and
    /// 230584300921369395 for 80.
    /// </summary>
    internal static unsafe ulong MaxSize03(std.ws* b)
    {
        return 128102389400760775UL;
    }

    internal static unsafe ulong MaxSize04(std.wx* b)
    {
        return 85401592933840516UL;
    }

    internal static unsafe ulong MaxSize05(std.xe* b)
    {
        return 461168601842738790UL;
    }

    internal static unsafe ulong MaxSize06(std.xi* b)
    {
        return 144115188075855871UL;
    }

    internal static unsafe ulong MaxSize07(std.xt* b)
    {
        return 144115188075855871UL;
    }

    internal static unsafe ulong MaxSize08(std.xu* b)
    {
        return 92233720368547758UL;
    }

    /// <summary>
    /// Forwards to itb and returns its char pointer for at least nMinBufferLength characters, as
    /// the argument name suggests.
    /// </summary>
    internal static unsafe char* GetBuffer(ATL.ys* b, int nMinBufferLength)
    {
        return Module1.itb(b, nMinBufferLength);
    }

    internal static unsafe std.hb* CastToHb01(std.dz* b)
    {
        return (std.hb*)b;
    }

    internal static unsafe ulong MaxSize09(std.hb* A_0)
    {
        return 9223372036854775807UL;
    }

    /// <summary>
    /// Returns ulong.MaxValue because AllocateBytes works with 1-byte elements, which cannot
    /// overflow when converted to bytes.
    /// </summary>
    internal static unsafe ulong MaxSize10(std.hc* A_0)
    {
        return ulong.MaxValue;
    }

    internal static unsafe std.zx* CastToZx01(std.ws* b)
    {
        return (std.zx*)b;
    }

    internal static unsafe ulong MaxSize11(std.zx* A_0)
    {
        return 128102389400760775UL;
    }

    internal static unsafe std.zz* CastToZz01(std.wx* b)
    {
        return (std.zz*)b;
    }

    internal static unsafe ulong MaxSize12(std.zz* A_0)
    {
        return 85401592933840516UL;
    }

    internal static unsafe ulong MaxSize13(std.aac* A_0)
    {
        return 461168601842738790UL;
    }

    internal static unsafe std.aae* CastToAae01(std.xi* b)
    {
        return (std.aae*)b;
    }

    internal static unsafe ulong MaxSize14(std.aae* A_0)
    {
        return 144115188075855871UL;
    }

    internal static unsafe ulong MaxSize15(std.aah* A_0)
    {
        return 144115188075855871UL;
    }

    internal static unsafe ulong MaxSize16(std.aaj* A_0)
    {
        return 92233720368547758UL;
    }

    internal static unsafe std.hb* CastToHb02(std.gs* b)
    {
        return (std.hb*)b;
    }

    internal static unsafe std.zx* CastToZx02(std.aam* b)
    {
        return (std.zx*)b;
    }

    internal static unsafe std.zz* CastToZz02(std.aan* b)
    {
        return (std.zz*)b;
    }

    internal static unsafe std.aae* CastToAae02(std.aaq* b)
    {
        return (std.aae*)b;
    }

    /// <summary>
    /// Passes a fixed negative code to fkl and returns nothing itself.
    /// </summary>
    internal static void ThrowOutOfMemory()
    {
        Module1.fkl(-2147024882);
    }

    /// <summary>
    /// Converts both lengths from characters to bytes before calling gys. A 10-character
    /// destination and a 4-character source become 20 and 8 bytes.
    /// </summary>
    internal static unsafe void CopyChars(char* pchDest, ulong nDestLen, char* pchSrc, int nChars)
    {
        Module1.gys(pchDest, nDestLen * 2UL, pchSrc, (ulong)nChars * 2UL);
    }

    /// <summary>
    /// Reads the first pointer-sized field of b and returns it as the character pointer.
    /// </summary>
    internal static unsafe char* GetStringPointer(ATL.ys* b)
    {
        return *(char**)b;
    }

    internal static unsafe int* Forward04(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes e into the first pointer-sized field of b and returns b; StorePointer03 and
    /// ConstructPointer01 do the same.
    /// </summary>
    internal static unsafe std.adg* StorePointer01(std.adg* b, int* e)
    {
        *(int**)b = e;
        return b;
    }

    /// <summary>
    /// Passes _Ptr with the fixed size 144 to delete; _Al is not used. The other DeallocateN
    /// methods follow the same pattern with their own sizes.
    /// </summary>
    internal static unsafe void Deallocate144(std.zx* _Al, std.yz* _Ptr)
    {
        Module1.delete(_Ptr, 144UL);
    }

    internal static unsafe fa* Forward05(fa* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adi* StorePointer02(std.adi* b, fa* e)
    {
        *(fa**)b = e;
        return b;
    }

    internal static unsafe void Deallocate216(std.zz* _Al, std.zb* _Ptr)
    {
        Module1.delete(_Ptr, 216UL);
    }

    internal static unsafe void Deallocate40A(std.aac* _Al, std.zd* _Ptr)
    {
        Module1.delete(_Ptr, 40UL);
    }

    internal static unsafe void Deallocate128A(std.aae* _Al, std.zf* _Ptr)
    {
        Module1.delete(_Ptr, 128UL);
    }

    internal static unsafe std.aah* Forward06(std.aah* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void Deallocate128B(std.aah* _Al, std.zi* _Ptr)
    {
        Module1.delete(_Ptr, 128UL);
    }

    internal static unsafe void Deallocate200(std.aaj* _Al, std.zk* _Ptr)
    {
        Module1.delete(_Ptr, 200UL);
    }

    internal static unsafe std.hb* Forward07(std.hb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocates one more char than *_Capacity asks for and then restores the caller's value. A
    /// capacity of 15 allocates 16 chars (32 bytes) through AllocateChars and leaves *_Capacity at
    /// 15.
    /// </summary>
    internal static unsafe char* AllocateCharsWithTerminator(std.hb* _Al, ulong* _Capacity)
    {
        *_Capacity += 1UL;
        ulong count = *_Capacity;
        char* result = Module1.AllocateChars(_Al, count);
        *_Capacity -= 1UL;
        // The pointer covers capacity + 1 elements, while *_Capacity again holds the unincremented
        // value.
        return result;
    }

    internal static unsafe std.hc* Forward08(std.hc* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The byte version of AllocateCharsWithTerminator. It applies the same size split inline
    /// without a count bound, since 1-byte elements need no multiplication. A capacity of 4095
    /// makes a 4096-byte request and so goes to fzr.
    /// </summary>
    internal static unsafe sbyte* AllocateBytesWithTerminator(std.hc* _Al, ulong* _Capacity)
    {
        *_Capacity += 1UL;
        ulong count = *_Capacity;
        void* result;
        if (count >= 4096UL)
        {
            result = Module1.fzr(count);
        }
        else if (count != 0UL)
        {
            result = Module1.@new(count);
        }
        else
        {
            result = null;
        }
        *_Capacity -= 1UL;
        return (sbyte*)result;
    }

    internal static unsafe void CopyPointer03(sbyte** _Obj, sbyte** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zy* Forward09(std.zy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe fa* UnfancyPointer02(fa* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyElement01(std.aao* __unnamed000, fa* _Ptr)
    {
        Module1.foi((@is.fb*)_Ptr);
    }

    internal static unsafe sbyte** AddressOf25(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyPointer04(std.yz** _Obj, std.yz** b)
    {
        *_Obj = *b;
    }

    internal static unsafe void CopyPointer05(std.zb** _Obj, std.zb** b)
    {
        *_Obj = *b;
    }

    internal static unsafe void CopyPointer06(std.zd** _Obj, std.zd** b)
    {
        *_Obj = *b;
    }

    /// <summary>
    /// Stores *_New_val into *_Val and returns the previous value, so the caller keeps the old
    /// pointer and can release it. The other ExchangePointer methods do the same for their types.
    /// </summary>
    internal static unsafe std.zd* ExchangePointer01(std.zd** _Val, std.zd** _New_val)
    {
        std.zd* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe void Deallocate40B(std.aac* _Al, std.zd* _Ptr)
    {
        Module1.delete(_Ptr, 40UL);
    }

    internal static unsafe void CopyPointer07(std.zf** _Obj, std.zf** b)
    {
        *_Obj = *b;
    }

    internal static unsafe void CopyPointer08(std.zi** _Obj, std.zi** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zi* ExchangePointer02(std.zi** _Val, std.zi** _New_val)
    {
        std.zi* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe void CopyPointer09(std.zk** _Obj, std.zk** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zk* ExchangePointer03(std.zk** _Val, std.zk** _New_val)
    {
        std.zk* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer02(std.zk** _Obj)
    {
    }

    internal static unsafe std.wt* AddressOf26(std.wt* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyElement02(std.aaj* __unnamed000, std.wt* _Ptr)
    {
        Module1.ixx(_Ptr, 0u);
    }

    /// <summary>
    /// Same exchange, but the new value arrives as void* and is reinterpreted as std.zk* before it
    /// is stored.
    /// </summary>
    internal static unsafe std.zk* ExchangePointer04(std.zk** _Val, void** _New_val)
    {
        std.zk* old = *_Val;
        *_Val = (std.zk*)*_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer03(std.zi** _Obj)
    {
    }

    internal static unsafe std.zi* ExchangePointer05(std.zi** _Val, void** _New_val)
    {
        std.zi* old = *_Val;
        *_Val = (std.zi*)*_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer04(std.zf** _Obj)
    {
    }

    internal static unsafe void DestroyElement03(std.aae* __unnamed000, std.xg* _Ptr)
    {
        Module1.ixz(_Ptr, 0u);
    }

    internal static unsafe std.zf* ExchangePointer06(std.zf** _Val, void** _New_val)
    {
        std.zf* old = *_Val;
        *_Val = (std.zf*)*_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer05(std.zd** _Obj)
    {
    }

    internal static unsafe std.wz* AddressOf27(std.wz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Has an empty body, so nothing is run for a std.wz element.
    /// </summary>
    internal static unsafe void DestroyElement04(std.aac* __unnamed000, std.wz* _Ptr)
    {
    }

    internal static unsafe std.zd* ExchangePointer07(std.zd** _Val, void** _New_val)
    {
        std.zd* old = *_Val;
        *_Val = (std.zd*)*_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer06(std.zb** _Obj)
    {
    }

    internal static unsafe void DestroyElement05(std.zz* __unnamed000, std.wv* _Ptr)
    {
        Module1.iyf(_Ptr);
    }

    internal static unsafe std.zb* ExchangePointer08(std.zb** _Val, void** _New_val)
    {
        std.zb* old = *_Val;
        *_Val = (std.zb*)*_New_val;
        return old;
    }

    internal static unsafe void DestroyPointer07(std.yz** _Obj)
    {
    }

    internal static unsafe void DestroyElement06(std.zx* __unnamed000, std.wq* _Ptr)
    {
        Module1.iyg(_Ptr);
    }

    internal static unsafe std.yz* ExchangePointer09(std.yz** _Val, void** _New_val)
    {
        std.yz* old = *_Val;
        *_Val = (std.yz*)*_New_val;
        return old;
    }

    /// <summary>
    /// Checks the same bound as Allocate144 and returns the byte count without allocating. A count
    /// of 3 gives 432.
    /// </summary>
    internal static ulong ByteCount144(ulong _Count)
    {
        if (_Count > 128102389400760775UL)
        {
            Module1.fjm();
        }
        return _Count * 144UL;
    }

    internal static unsafe std.zc* AddressOf28(std.zc* _Val)
    {
        return _Val;
    }

    internal static ulong ByteCount216(ulong _Count)
    {
        if (_Count > 85401592933840516UL)
        {
            Module1.fjm();
        }
        return _Count * 216UL;
    }

    internal static ulong ByteCount40(ulong _Count)
    {
        if (_Count > 461168601842738790UL)
        {
            Module1.fjm();
        }
        return _Count * 40UL;
    }

    internal static ulong ByteCount128(ulong _Count)
    {
        if (_Count > 144115188075855871UL)
        {
            Module1.fjm();
        }
        return _Count * 128UL;
    }

    internal static unsafe std.zj* AddressOf29(std.zj* _Val)
    {
        return _Val;
    }

    internal static ulong ByteCount200(ulong _Count)
    {
        if (_Count > 92233720368547758UL)
        {
            Module1.fjm();
        }
        return _Count * 200UL;
    }

    /// <summary>
    /// Runs iyf on b and frees 184 bytes only when bit 0 of A_0 is set. A_0 = 1 frees the object;
    /// A_0 = 0 only runs iyf. b is returned in both cases.
    /// </summary>
    internal static unsafe void* DeletingDestructor01(std.wv* b, uint A_0)
    {
        Module1.iyf(b);
        if ((A_0 & 1u) != 0u)
        {
            Module1.delete(b, 184UL);
        }
        return b;
    }

    /// <summary>
    /// Same two-step pattern: iyg always runs, and 112 bytes are freed only when bit 0 of A_0 is
    /// set.
    /// </summary>
    internal static unsafe void* DeletingDestructor02(std.wq* b, uint A_0)
    {
        Module1.iyg(b);
        if ((A_0 & 1u) != 0u)
        {
            Module1.delete(b, 112UL);
        }
        return b;
    }

    internal static unsafe std.ha* CastToHa01(std.wp* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.za* CastToZa(std.ws* b)
    {
        return (std.za*)b;
    }

    internal static unsafe std.zy* CastToZy01(std.ws* b)
    {
        return (std.zy*)b;
    }

    internal static unsafe std.zx* Self04(std.zx* b)
    {
        return b;
    }

    internal static unsafe std.ha* CastToHa02(std.wx* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.zz* Self05(std.zz* b)
    {
        return b;
    }

    /// <summary>
    /// Has an empty body; the range from A_0 to A_1 is not visited.
    /// </summary>
    internal static unsafe void DestroyRange(std.wl* b, fa* A_0, fa* A_1)
    {
    }

    /// <summary>
    /// Matches the Allocate80 bound: 230584300921369395 × 80 = 18446744073709551600.
    /// </summary>
    internal static unsafe ulong MaxSize17(std.wl* b)
    {
        return 230584300921369395UL;
    }

    internal static unsafe std.aac* Self06(std.aac* b)
    {
        return b;
    }

    internal static unsafe std.ha* CastToHa03(std.xi* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.aae* Self07(std.aae* b)
    {
        return b;
    }

    internal static unsafe std.aah* Self08(std.aah* b)
    {
        return b;
    }

    /// <summary>
    /// Ignores b and compares the two integers the pointers refer to. It returns true only for
    /// strictly smaller values, so equal values give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessThan(std.zy* b, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.aaj* Self09(std.aaj* b)
    {
        return b;
    }

    internal static unsafe std.ha* CastToHa04(std.adv* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.zy* CastToZy02(std.abn* b)
    {
        return (std.zy*)b;
    }

    internal static unsafe std.ha* CastToHa05(std.abo* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.aao* CastToAao01(std.wl* b)
    {
        return (std.aao*)b;
    }

    internal static unsafe ulong MaxSize18(std.aao* A_0)
    {
        return 230584300921369395UL;
    }

    internal static unsafe std.ha* CastToHa06(std.abp* b)
    {
        return (std.ha*)b;
    }

    internal static unsafe std.aao* CastToAao02(std.abc* b)
    {
        return (std.aao*)b;
    }

    internal static unsafe fa* CastToFa01(std.aea* _Val)
    {
        return (fa*)_Val;
    }

    internal static unsafe int* CastToInt01(std.wq* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.yz** Forward10(std.yz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adg* StorePointer03(std.adg* b, int* _This_arg)
    {
        *(int**)b = _This_arg;
        return b;
    }

    internal static unsafe std.adg* Forward11(std.adg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer10(std.yz** _Obj, std.yz** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.yz** Forward12(std.yz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.yz* ExchangePointer10(std.yz** _Val, std.yz** _New_val)
    {
        std.yz* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe fa* CastToFa02(std.wv* _Val)
    {
        return (fa*)_Val;
    }

    internal static unsafe std.zb** Forward13(std.zb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adi* StorePointer04(std.adi* b, fa* _This_arg)
    {
        *(fa**)b = _This_arg;
        return b;
    }

    internal static unsafe std.adi* Forward14(std.adi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer11(std.zb** _Obj, std.zb** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zb** Forward15(std.zb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zb* ExchangePointer11(std.zb** _Val, std.zb** _New_val)
    {
        std.zb* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    /// <summary>
    /// Reads the count through the pointer and passes it by value to Allocate80; the count itself
    /// is left unchanged.
    /// </summary>
    internal static unsafe fa* AllocateElements(std.aao* _Al, ulong* _Count)
    {
        return Module1.Allocate80(_Al, *_Count);
    }

    internal static unsafe fa* Dereference01(fa** _It)
    {
        return *_It;
    }

    internal static unsafe fa* Dereference02(fa** _It)
    {
        return *_It;
    }

    internal static unsafe int* CastToInt02(std.wz* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.zd** Forward16(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer12(std.zd** _Obj, std.zd** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zd** Forward17(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe fa* CastToFa03(std.xg* _Val)
    {
        return (fa*)_Val;
    }

    internal static unsafe std.zf** Forward18(std.zf** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer13(std.zf** _Obj, std.zf** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zf** Forward19(std.zf** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zf* ExchangePointer12(std.zf** _Val, std.zf** _New_val)
    {
        std.zf* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe fa* CastToFa04(std.xc* _Val)
    {
        return (fa*)_Val;
    }

    internal static unsafe std.zi** Forward20(std.zi** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer14(std.zi** _Obj, std.zi** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zi** Forward21(std.zi** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ha* Forward22(std.ha* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* Forward23(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* CastToInt03(std.wt* _Val)
    {
        return (int*)_Val;
    }

    internal static unsafe std.zk** Forward24(std.zk** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPointer15(std.zk** _Obj, std.zk** b)
    {
        *_Obj = *b;
    }

    internal static unsafe std.zk** Forward25(std.zk** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the count through the pointer and forwards it to AllocateChars, with no extra element
    /// added.
    /// </summary>
    internal static unsafe char* AllocateCharsFromCount(std.hb* _Al, ulong* _Count)
    {
        return Module1.AllocateChars(_Al, *_Count);
    }

    internal static unsafe sbyte* AllocateBytesFromCount(std.hc* _Al, ulong* _Count)
    {
        ulong count = *_Count;
        void* result;
        if (count >= 4096UL)
        {
            result = Module1.fzr(count);
        }
        else if (count != 0UL)
        {
            result = Module1.@new(count);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    internal static unsafe sbyte** Forward26(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes b viewed as std.aac*, the std.zd* stored in the first field of b, and _Val to jen,
    /// and returns its result. EmplaceBack02 and EmplaceBack03 follow this layout with jep and jer.
    /// </summary>
    internal static unsafe std.zd* EmplaceBack01(std.xe* b, std.wz* _Val)
    {
        return Module1.jen((std.aac*)b, *(std.zd**)b, _Val);
    }

    internal static unsafe std.zi* EmplaceBack02(std.xt* b, std.xc* _Val)
    {
        return Module1.jep((std.aah*)b, *(std.zi**)b, _Val);
    }

    internal static unsafe std.zk* EmplaceBack03(std.xu* b, std.wt* _Val)
    {
        return Module1.jer((std.aaj*)b, *(std.zk**)b, _Val);
    }

    internal static unsafe std.yz** AddressOf30(std.yz** _Val)
    {
        return _Val;
    }

    internal static unsafe std.zb** AddressOf31(std.zb** _Val)
    {
        return _Val;
    }

    internal static unsafe std.zd** AddressOf32(std.zd** _Val)
    {
        return _Val;
    }

    internal static unsafe std.zf** AddressOf33(std.zf** _Val)
    {
        return _Val;
    }

    internal static unsafe std.zi** AddressOf34(std.zi** _Val)
    {
        return _Val;
    }

    internal static unsafe std.zk** AddressOf35(std.zk** _Val)
    {
        return _Val;
    }

    internal static unsafe std.za* AddressOf36(std.za* _Val)
    {
        return _Val;
    }

    internal static unsafe fa* Allocate80(std.aao* b, ulong _Count)
    {
        if (_Count > 230584300921369395UL)
        {
            Module1.fjm();
        }
        ulong num = _Count * 80UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (fa*)result;
    }

    /// <summary>
    /// Doubles the count to get bytes. The bound 2^63 − 1 gives at most 18446744073709551614 bytes,
    /// so the doubling cannot overflow.
    /// </summary>
    internal static unsafe char* AllocateChars(std.hb* b, ulong _Count)
    {
        if (_Count > 9223372036854775807UL)
        {
            Module1.fjm();
        }
        // A count of 2048 gives 4096 bytes and takes the fzr path; 2047 gives 4094 bytes and uses
        // @new.
        ulong num = _Count * 2UL;
        void* result;
        if (num >= 4096UL)
        {
            result = Module1.fzr(num);
        }
        else if (num != 0UL)
        {
            result = Module1.@new(num);
        }
        else
        {
            result = null;
        }
        return (char*)result;
    }

    /// <summary>
    /// Has no count bound, because a 1-byte element size means the count is already the byte size.
    /// </summary>
    internal static unsafe sbyte* AllocateBytes(std.hc* b, ulong _Count)
    {
        void* result;
        if (_Count >= 4096UL)
        {
            result = Module1.fzr(_Count);
        }
        else if (_Count != 0UL)
        {
            result = Module1.@new(_Count);
        }
        else
        {
            result = null;
        }
        return (sbyte*)result;
    }

    /// <summary>
    /// The _Exact_args_t argument only selects this overload. The method stores _This_arg in the
    /// first field of b and returns b.
    /// </summary>
    internal static unsafe std.adg* ConstructPointer01(std.adg* b, std._Exact_args_t __unnamed000, int* _This_arg)
    {
        *(int**)b = _This_arg;
        return b;
    }

    internal static unsafe std.yz** Forward27(std.yz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.adi* ConstructPointer02(std.adi* b, std._Exact_args_t __unnamed000, fa* _This_arg)
    {
        *(fa**)b = _This_arg;
        return b;
    }

    internal static unsafe std.zb** Forward28(std.zb** _Arg)
    {
        return _Arg;
    }

    internal static unsafe fa** Forward29(fa** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zd** Forward30(std.zd** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zf** Forward31(std.zf** _Arg)
    {
        return _Arg;
    }
}
