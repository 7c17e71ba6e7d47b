using System.Web.Script.Serialization;

namespace Util
{
    /// <summary>
    /// JSON text of the replies that Common builds as ExpandoObjects.
    /// </summary>
    public static class SerializeHelper
    {
        public static string ToJsonByDynamic(dynamic obj)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            serializer.RegisterConverters(new JavaScriptConverter[] { new ExpandoJSONConverter() });
            return serializer.Serialize((object)obj);
        }
    }
}
