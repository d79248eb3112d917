// Stand-in for org.json.JSONObject: named by the bindings as a type only.
namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }
}
