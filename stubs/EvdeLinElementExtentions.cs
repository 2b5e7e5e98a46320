// Stand-in for the EvdeLin.ElementExtentions library: the key/value storage entry.
namespace EvdeLin.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
