/*
 * Lets JavaScriptSerializer write an ExpandoObject as a JSON object by copying its members into a
 * plain dictionary, which the serializer then writes out key by key. Reading JSON back into an
 * ExpandoObject is not supported and throws.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Web.Script.Serialization;

namespace Util
{
    public class ExpandoJSONConverter : JavaScriptConverter
    {
        public override IEnumerable<Type> SupportedTypes { get { return new ReadOnlyCollection<Type>(new[] { typeof(System.Dynamic.ExpandoObject) }); } }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            // ExpandoObject implements IDictionary<string, object>, so this cast exposes its
            // members, and each name/value pair is copied unchanged.
            var dictionary = obj as IDictionary<string, object>;
            foreach (var item in dictionary)
                result.Add(item.Key, item.Value);
            return result;
        }
    }
}
