/*
 * Models a closed choice of three cases, each holding the metadata objects it was built from.
 * InitVersion holds one PropMeta, GetSequence holds a PropMeta and a SequenceMeta, and
 * GetSequenceAndInitVersion holds a PropMeta, a SequenceMeta and a second PropMeta. Callers build
 * values through the static New* factories, then branch on the Is* properties or Tag and read the
 * case's Item properties. The CompilationMapping attributes let FSharp.Core reflection treat the
 * class as a union, and each factory's case number equals the value Tag returns for that case.
 * Debugger views go through __DebugDisplay and one proxy class per case, which stands in for the
 * hidden raw fields.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Soma.Core
{
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
  internal abstract class PreInsertCase
  {
    [DebuggerNonUserCode]
    internal PreInsertCase() { }
    /// <summary>
    /// The case number 2 on this factory is the value Tag returns for an InitVersion; the other two
    /// factories pair 1 with GetSequence and 0 with GetSequenceAndInitVersion in the same way.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    internal static PreInsertCase NewInitVersion(PropMeta item){ 
    
      return new InitVersion(item);
    }
    
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      internal bool IsInitVersion
      {
          get{ 
          
            return this is PreInsertCase.InitVersion;
          }
      }
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    internal static PreInsertCase NewGetSequence(PropMeta item1, SequenceMeta item2){ 
    
      return new GetSequence(item1, item2);
    }
    
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      internal bool IsGetSequence
      {
          get{ 
          
            return this is PreInsertCase.GetSequence;
          }
      }
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    internal static PreInsertCase NewGetSequenceAndInitVersion(PropMeta item1, SequenceMeta item2, PropMeta item3){ 
    
      return new GetSequenceAndInitVersion(item1, item2, item3);
    }
    
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      internal bool IsGetSequenceAndInitVersion
      {
          get{ 
          
            return this is PreInsertCase.GetSequenceAndInitVersion;
          }
      }
  
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [DebuggerNonUserCode]
      internal int Tag
      {
          get{ 
          
            PreInsertCase _unitVar0 = this;
            int  _retVal;
            // Tests the two smaller cases first and falls through to 0, so any instance that is
            // neither InitVersion nor GetSequence reports 0; among the nested cases that is
            // GetSequenceAndInitVersion. For example, a value from NewGetSequence(p, s) fails the
            // first test, passes the second and yields 1.
            if (_unitVar0 is PreInsertCase.InitVersion)
            {
                _retVal = 2;
            }
            else
            {
              if (_unitVar0 is PreInsertCase.GetSequence)
              {
                  _retVal = 1;
              }
              else
              {
                  _retVal = 0;
              }
            }
            return _retVal;
          }
      }

    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Builds a FSharp.Core %A-style format for a function from PreInsertCase to string, then
      // invokes that function on this instance to get the text the DebuggerDisplay attributes
      // show.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PreInsertCase, string>>(
        new PrintfFormat<FSharpFunc<PreInsertCase, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Its two PropMeta values share a type, so only their position tells them apart; the Field
    /// mappings 0, 1 and 2 record that order for reflection.
    /// </summary>
    [Serializable]
    [CompilerGenerated]
    [DebuggerTypeProxy(typeof (PreInsertCase.GetSequenceAndInitVersionProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class GetSequenceAndInitVersion : PreInsertCase
    {
      /// <summary>
      /// All three fields are readonly and set only in the constructor, so a case value cannot
      /// change after it is built.
      /// </summary>
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly PropMeta item1;
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SequenceMeta item2;
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly PropMeta item3;
      [DebuggerNonUserCode]
      internal GetSequenceAndInitVersion(PropMeta item1, SequenceMeta item2, PropMeta item3)
      {
        // Arguments are stored in parameter order; swapping item1 and item3 here or in
        // NewGetSequenceAndInitVersion would still compile because both are PropMeta.
        this.item1 = item1;
        this.item2 = item2;
        this.item3 = item3;
      }
      /// <summary>
      /// The mapping (0, 0) reads as case 0, field 0; its first number must stay equal to the Tag
      /// value for this case.
      /// </summary>
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      internal PropMeta Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      internal SequenceMeta Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
      internal PropMeta Item3
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item3;
        }
      }
    }
    /// <summary>
    /// Holds the same first two field types as GetSequenceAndInitVersion but has no third PropMeta,
    /// and its mappings use case number 1 to match Tag.
    /// </summary>
    [Serializable]
    [CompilerGenerated]
    [DebuggerTypeProxy(typeof (PreInsertCase.GetSequenceProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class GetSequence : PreInsertCase
    {
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly PropMeta item1;
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly SequenceMeta item2;
      [DebuggerNonUserCode]
      internal GetSequence(PropMeta item1, SequenceMeta item2)
      {
        this.item1 = item1;
        this.item2 = item2;
      }
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      internal PropMeta Item1
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item1;
        }
      }
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      internal SequenceMeta Item2
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item2;
        }
      }
    }
    /// <summary>
    /// The only case with a single field, so its accessor is named Item rather than Item1; the
    /// mapping (2, 0) ties it to Tag 2.
    /// </summary>
    [Serializable]
    [CompilerGenerated]
    [DebuggerTypeProxy(typeof (PreInsertCase.InitVersionProxy))]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class InitVersion : PreInsertCase
    {
      [CompilerGenerated]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly PropMeta item;
      [DebuggerNonUserCode]
      internal InitVersion(PropMeta item)
      {
        this.item = item;
      }
      [DebuggerNonUserCode]
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      internal PropMeta Item
      {
        [DebuggerNonUserCode]
        get
        {
          return this.item;
        }
      }
    }
      /// <summary>
      /// A debugger shows this object in place of a GetSequenceAndInitVersion. It reads the hidden
      /// fields straight through _obj, so the watch window lists Item1, Item2 and Item3 in
      /// declaration order.
      /// </summary>
      [CompilerGenerated]
      internal class GetSequenceAndInitVersionProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PreInsertCase.GetSequenceAndInitVersion _obj;
        [DebuggerNonUserCode]
        public GetSequenceAndInitVersionProxy(PreInsertCase.GetSequenceAndInitVersion obj)
        {
          _obj = obj;
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        public PropMeta Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item1;
          }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        public SequenceMeta Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item2;
          }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
        public PropMeta Item3
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item3;
          }
        }
      }
      /// <summary>
      /// Plays the same role for GetSequence, exposing its two fields through _obj.
      /// </summary>
      [CompilerGenerated]
      internal class GetSequenceProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PreInsertCase.GetSequence _obj;
        [DebuggerNonUserCode]
        public GetSequenceProxy(PreInsertCase.GetSequence obj)
        {
          _obj = obj;
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        public PropMeta Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item1;
          }
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        public SequenceMeta Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item2;
          }
        }
      }
      /// <summary>
      /// Plays the same role for InitVersion; its single property keeps the name Item to match the
      /// case's own accessor.
      /// </summary>
      [CompilerGenerated]
      internal class InitVersionProxy
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal PreInsertCase.InitVersion _obj;
        [DebuggerNonUserCode]
        public InitVersionProxy(PreInsertCase.InitVersion obj)
        {
          _obj = obj;
        }
        [DebuggerNonUserCode]
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        public PropMeta Item
        {
          [DebuggerNonUserCode]
          get
          {
            return _obj.item;
          }
        }
      }

  }
}
