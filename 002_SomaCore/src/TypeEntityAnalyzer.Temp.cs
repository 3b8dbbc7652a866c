/*
 * Describes a list's shape as two nested two-way choices: ListElementCase says whether each
 * element is an entity (EntityMeta) or a tuple (TupleMeta), and ListCase says whether the
 * container is an F# list or a ResizeArray holding such an element. Callers build values only
 * through the static New* factories, then branch with the Is* properties or the numeric Tag.
 */
using System;

namespace Soma.Core {
    [Serializable]
    internal abstract class ListElementCase {
        /// <summary>
        /// Abstract, with an internal constructor, so only types in this assembly can add cases.
        /// </summary>
        internal ListElementCase() {
        }

        /// <summary>
        /// Returns the base type, so callers must test IsEntityType or IsTupleType, or cast, to
        /// reach Item.
        /// </summary>
        internal static ListElementCase NewEntityType(EntityMeta item) {
            return new EntityType(item);
        }

        internal static ListElementCase NewTupleType(TupleMeta item) {
            return new TupleType(item);
        }

        internal bool IsEntityType {
            get { return this is EntityType; }
        }

        internal bool IsTupleType {
            get { return this is TupleType; }
        }

        internal int Tag {
            // Derived from the runtime type: a TupleType gives 1, while an EntityType or any other
            // subclass gives 0.
            get { return this is TupleType ? 1 : 0; }
        }

        [Serializable]
        internal class EntityType : ListElementCase {
            /// <summary>
            /// Set once in the constructor and never changed; null is not checked.
            /// </summary>
            internal readonly EntityMeta item;

            internal EntityType(EntityMeta item) {
                this.item = item;
            }

            internal EntityMeta Item {
                get { return item; }
            }
        }

        [Serializable]
        internal class TupleType : ListElementCase {
            internal readonly TupleMeta item;

            internal TupleType(TupleMeta item) {
                this.item = item;
            }

            internal TupleMeta Item {
                get { return item; }
            }
        }
    }

    [Serializable]
    internal abstract class ListCase {
        internal ListCase() {
        }

        /// <summary>
        /// Nesting example: NewFSharpListType(NewTupleType(meta)) describes an F# list of tuples.
        /// </summary>
        internal static ListCase NewFSharpListType(ListElementCase item) {
            return new FSharpListType(item);
        }

        internal static ListCase NewResizeArrayType(ListElementCase item) {
            return new ResizeArrayType(item);
        }

        internal bool IsFSharpListType {
            get { return this is FSharpListType; }
        }

        internal bool IsResizeArrayType {
            get { return this is ResizeArrayType; }
        }

        internal int Tag {
            // A ResizeArrayType gives 1, and any other subclass, including FSharpListType, gives
            // 0.
            get { return this is ResizeArrayType ? 1 : 0; }
        }

        [Serializable]
        internal class FSharpListType : ListCase {
            internal readonly ListElementCase item;

            internal FSharpListType(ListElementCase item) {
                this.item = item;
            }

            internal ListElementCase Item {
                get { return item; }
            }
        }

        [Serializable]
        internal class ResizeArrayType : ListCase {
            internal readonly ListElementCase item;

            internal ResizeArrayType(ListElementCase item) {
                this.item = item;
            }

            internal ListElementCase Item {
                get { return item; }
            }
        }
    }
}
