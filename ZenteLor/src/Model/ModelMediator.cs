/*
 * Adds default-model creation and deep duplication to the typed mediator, for model element types.
 * Duplicate copies a model by serializing it to XML in memory and deserializing it again. Media
 * contents and data tables go to side dictionaries during serialization and are handed back by key
 * during deserialization. Clone is left for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Linq;
using ZenteLor.Model.Serialization;

namespace ZenteLor.Model
{
    public abstract class ModelMediator<TModel> : Mediator<TModel>, IModelMediator
        where TModel : class, IModelElement
    {
        private readonly Func<IController, TModel> _createDefault;

        protected ModelMediator()
        {
        }

        protected ModelMediator(Func<IModelInitializationContext, TModel> createBlank,Func<IController, TModel> createDefault = null)
            : base(createBlank)
        {
            _createDefault = createDefault;
        }

        /// <summary>
        /// Calls the factory supplied at construction.
        /// </summary>
        public IModelElement CreateDefaultModel(IController controller)
        {
            return _createDefault(controller);
        }

        public TModel Duplicate(TModel source)
        {
            if (source == null)
            {
                return default;
            }

            // The source's controller is passed to the duplication serializer.
            IController controller = ((IModelElement) source)?.Controller;
            Dictionary<Guid, MediaContent> resources = new Dictionary<Guid, MediaContent>();
            Dictionary<(string, string), DataTable> tables = new Dictionary<(string, string), DataTable>();

            // Supplements written during duplication are discarded.
            void AddSupplement(string name, string contentType, byte[] value)
            {
                // do nothing
            }
            
            using (var stream = new MemoryStream())
            using (IDuplicationSerializationController context = DuplicationModelSerializer.CreateController(controller,
                c =>
            {
                Guid id = Guid.NewGuid();
                // Each media item gets a fresh Guid key, which the lookup callback x =>
                // resources[x] resolves on the way back.
                resources.Add(id, c);
                return id;
            },
                t =>
            {
                // Tables are keyed by data set name and table name; a second table with the same
                // pair makes Dictionary.Add throw.
                tables.Add((t.DataSet.DataSetName, t.TableName), t);
            },
                AddSupplement,
                x => resources[x],
                (setName, tableName) => tables[(setName, tableName)]))
            {
                DuplicationModelSerializer.Serialize(source, stream, context);
                // Rewinding is needed so XDocument.Load reads the serialized XML from its start.
                stream.Position = 0;
                return (TModel)DuplicationModelSerializer.Deserialize(XDocument.Load(stream), context);
            }
        }

        /// <summary>
        /// The base version always throws, so callers need a subclass that overrides it.
        /// </summary>
        public virtual TModel Clone(TModel source, params object[] parameters)
        {
            throw new NotImplementedException("Clone");
        }
    }
}
