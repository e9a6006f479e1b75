/*
 * Holds a dotted model path both as its string form and as a list of parts, each part a name with
 * an optional indexer. It is built either by parsing a string through PathIterator or from a chain
 * of tree nodes plus an optional final property. Equality, hashing and ToString use only the
 * stored string, so two instances built different ways compare equal when their strings match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using ZenteLor.Model.Internal;

namespace ZenteLor.Model
{
    [DebuggerStepThrough]
    public class ModelPath : IEnumerable<PathPart>
    {
        private const string PATH_SEPARATOR = ".";

        private readonly List<PathPart> _parts;
        private readonly string _path;

        public ModelPath(string path)
        {
            _path = path;
            _parts = GetParts(path);
        }

        public PathPart this[int index] => _parts[index];

        public int Count => _parts.Count;

        /// <summary>
        /// Each MoveNext step of PathIterator yields one part, pairing the current name with its
        /// indexer, in path order.
        /// </summary>
        private static List<PathPart> GetParts(string path)
        {
            var parts = new List<PathPart>();
            var iterator = new PathIterator(path);
            while (iterator.MoveNext())
            {
                parts.Add(new PathPart(iterator.Current, iterator.CurrentIndexer));
            }
            return parts;
        }

        /// <summary>
        /// The chain is read from its last element back to its first, so callers pass it leaf first
        /// and root last. Nodes without a ParentProperty add nothing. Example: chain [node(Items,
        /// index 0), root] with property Name gives parts Items[0], Name and string
        /// "Items[0].Name".
        /// </summary>
        public ModelPath(IEnumerable<ModelTreeNode> nodeChain, PropertyAccessor property)
        {
            if (nodeChain == null) throw new ArgumentNullException(nameof(nodeChain));

            var nodeChainArray = nodeChain.ToArray();
            _parts = new List<PathPart>(nodeChainArray.Length + 1);

            if (nodeChainArray.Length == 0)
                throw new ArgumentException("Empty part");

            var sb = new StringBuilder();

            for (var i = nodeChainArray.Length - 1; i >= 0; i--)
            {
                var node = nodeChainArray[i];
                if (node.ParentProperty != null)
                {
                    _parts.Add(new PathPart(node.ParentProperty, node.ParentPropertyIndex));

                    sb.Append(node.ParentProperty);
                    if (node.ParentPropertyIndex != null)
                    {
                        sb.Append("[");
                        sb.Append(node.ParentPropertyIndex);
                        sb.Append("]");
                    }

                    // Every node part ends with a separator so the next part can follow directly.
                    sb.Append(PATH_SEPARATOR);
                }
            }

            if (property != null)
            {
                _parts.Add(new PathPart(property.Name, null));

                sb.Append(property.Name);
            }
            else
            {
                // With no final property, the separator left by the last node part is dropped, so
                // the string never ends with a dot.
                sb.Remove(sb.Length - PATH_SEPARATOR.Length, PATH_SEPARATOR.Length);
            }

            _path = sb.ToString();
        }

        public IEnumerator<PathPart> GetEnumerator() => _parts.GetEnumerator();

        /// <summary>
        /// Gets path in format: Part1.Part2.Part3[0]
        /// </summary>
        /// <returns>Model Path as string</returns>
        public override string ToString() => _path;

        protected bool Equals(ModelPath other) =>
            string.Equals(_path, other._path, StringComparison.InvariantCulture);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type must match, so a subclass instance never equals a base ModelPath
            // with the same string.
            if (obj.GetType() != GetType()) return false;
            return Equals((ModelPath) obj);
        }

        public override int GetHashCode() => _path.GetHashCode();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The static object.Equals returns true for two nulls and false for one null before
        /// reaching the overridden Equals.
        /// </summary>
        public static bool operator ==(ModelPath left, ModelPath right) => Equals(left, right);


        public static bool operator !=(ModelPath left, ModelPath right) => !Equals(left, right);


        public static implicit operator ModelPath(string path) => new ModelPath(path);
    }
}
