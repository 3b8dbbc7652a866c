/*
 * Represents the element type of a result as one of two cases: an entity case holding EntityMeta
 * or a tuple case holding TupleMeta. Callers build a case with NewEntityType or NewTupleType, then
 * branch on IsEntityType, IsTupleType or Tag and read the payload through the case's Item. The
 * nested proxy classes and __DebugDisplay only shape how values look in the debugger.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Soma.Core
{
	/// <summary>結果型の判別共用体実装。選択された型によって結果の処理を分岐する</summary>
	[Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
	[CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
	internal abstract class ResultElementCase 
	{
		/// <summary>
		/// The constructor is internal, so only types in this assembly can derive; the two nested
		/// classes are the cases the Tag and Is properties know about.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
	  internal ResultElementCase(){}
		
		
		
		///<summary>エンティティ型(ユーザー作成型)</summary>
		[Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(EntityTypeProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		internal class EntityType : ResultElementCase
		{
			/// <summary>
			/// Set once in the constructor. It is hidden from the debugger, so the payload is shown
			/// through EntityTypeProxy.Item instead.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly EntityMeta item;
			/// <summary>
			/// Named by the DebuggerTypeProxy attribute on EntityType; the debugger builds it
			/// around the case to show its payload.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			internal class EntityTypeProxy
			{
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
				internal EntityType _obj;
				[System.Diagnostics.DebuggerNonUserCodeAttribute]
				public EntityTypeProxy(EntityType obj)
				{
					_obj = obj;
				}
				/// <summary>
				/// The mapping marks this as field 0 of union case 0, the same index that
				/// NewEntityType and Tag use for entities.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 0, 0)]
				[System.Diagnostics.DebuggerNonUserCodeAttribute]
				public EntityMeta Item { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{
					return _obj .item;
				}}
				
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute]
			internal EntityType(EntityMeta item)
			{
				this.item = item;
			}
			
			/// <summary>
			/// Gives callers the EntityMeta after they have checked IsEntityType or Tag == 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 0, 0)]
			[System.Diagnostics.DebuggerNonUserCodeAttribute]
			internal EntityMeta Item { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{ return item; }}
			
		}
		
		///<summary>タプル型(実行時にタプルを構築)</summary>
		[Serializable]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(TupleTypeProxy))]
		[System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		internal class TupleType : ResultElementCase
		{
			/// <summary>
			/// Set once in the constructor and hidden from the debugger; TupleTypeProxy.Item shows
			/// it.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly TupleMeta item;
			[System.Runtime.CompilerServices.SpecialName]
			internal class TupleTypeProxy
			{
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
				internal TupleType _obj;
				[System.Diagnostics.DebuggerNonUserCodeAttribute]
				public TupleTypeProxy(TupleType obj)
				{
					_obj = obj;
				}
				/// <summary>
				/// Field 0 of union case 1, matching NewTupleType and Tag == 1.
				/// </summary>
				[CompilationMapping(SourceConstructFlags.Field, 1, 0)]
				[System.Diagnostics.DebuggerNonUserCodeAttribute]
				public TupleMeta Item { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{
					return _obj .item;
				}}
				
			}
			[System.Diagnostics.DebuggerNonUserCodeAttribute]
			internal TupleType(TupleMeta item)
			{
				this.item = item;
			}
			
			[CompilationMapping(SourceConstructFlags.Field, 1, 0)]
			[System.Diagnostics.DebuggerNonUserCodeAttribute]
			internal TupleMeta Item { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{ return item; }}
			
		}
		
		/// <summary>
		/// Returns the base type so callers hold the union value rather than the concrete case.
		/// </summary>
		[CompilationMapping(SourceConstructFlags.UnionCase, 1)]
		internal static ResultElementCase NewTupleType( TupleMeta item){
			 return new TupleType( item) ;
		}
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal bool IsTupleType { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{ 
			// Tests the runtime type with 'is', so no equality comparison is involved.
			return 
				// 注: != の代わりに 'isinst' 演算子を使用して、判別共用体の型チェックの構造的等値を避ける
			 (this is TupleType ) ;
		}}
		
		[CompilationMapping(SourceConstructFlags.UnionCase, 0)]
		internal static ResultElementCase NewEntityType( EntityMeta item){
			 return new EntityType( item) ;
		}
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal bool IsEntityType { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{ 
			return 
				// 注: != の代わりに 'isinst' 演算子を使用して、判別共用体の型チェックの構造的等値を避ける
			 (this is EntityType ) ;
		}}
		
		/// <summary>
		/// Tag is 1 for TupleType and 0 for anything else. For example, NewEntityType(meta).Tag
		/// gives 0, and NewTupleType(meta).Tag gives 1.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal int Tag { [System.Diagnostics.DebuggerNonUserCodeAttribute] get{ 
			ResultElementCase self = this;
			return 
				(self is TupleType)?1:0 ;
	}}
	[System.Runtime.CompilerServices.SpecialName]
	[System.Diagnostics.DebuggerNonUserCodeAttribute]
	internal object __DebugDisplay() 
	{ 
	  // Formats this value with the F# "%+0.8A" structured format and returns the string. The
	  // DebuggerDisplay attributes call this method, and their ",nq" option drops the surrounding
	  // quotes.
	  return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<ResultElementCase,string>>(new PrintfFormat<FSharpFunc<ResultElementCase,string>, Unit, string, string, string>("%+0.8A")).Invoke(this); 
	}      }
}
