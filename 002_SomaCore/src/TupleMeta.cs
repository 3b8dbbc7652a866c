/*
 * Holds the metadata for a tuple result: lists of basic and entity element metadata, the tuple's
 * Type, and a function that turns an object array into the tuple value. The four fields are set
 * together in the constructor and read through matching getters. ResultElementCase.TupleType
 * carries an instance of this type as its payload.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Soma.Core
{	
	///<summary>タプルに対応する型メタデータ</summary>
	[Serializable]
	[CompilationMapping(SourceConstructFlags.RecordType | SourceConstructFlags.NonPublicRepresentation)]
	internal sealed class TupleMeta 
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal FSharpList<BasicElementMeta> _basicElementMetaList;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal FSharpList<EntityElementMeta> _entityElementMetaList;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal Type _type;
		/// <summary>
		/// Takes the element values as an object array and returns the tuple boxed as object.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		internal FSharpFunc<object[],object> _makeTuple;
	  /// <summary>
	  /// Field indices 0 to 3 follow the constructor's parameter order.
	  /// </summary>
	  [CompilationMapping(SourceConstructFlags.Field, 0)]
	  internal FSharpList<BasicElementMeta> BasicElementMetaList{get{return this._basicElementMetaList;}}
	  [CompilationMapping(SourceConstructFlags.Field, 1)]
	  internal FSharpList<EntityElementMeta> EntityElementMetaList{get{return this._entityElementMetaList;}}
	  [CompilationMapping(SourceConstructFlags.Field, 2)]
	  internal Type Type{get{return this._type;}}
	  [CompilationMapping(SourceConstructFlags.Field, 3)]
	  internal FSharpFunc<object[],object> MakeTuple{get{return this._makeTuple;}}
	  /// <summary>
	  /// Stores the arguments as given, with no null or consistency checks.
	  /// </summary>
	  internal TupleMeta(FSharpList<BasicElementMeta> basicElementMetaList, FSharpList<EntityElementMeta> entityElementMetaList, Type type, FSharpFunc<object[],object> makeTuple){ {
		 this._basicElementMetaList = basicElementMetaList;
		 this._entityElementMetaList = entityElementMetaList;
		 this._type = type;
		 this._makeTuple = makeTuple;
		}}	
	}
}
