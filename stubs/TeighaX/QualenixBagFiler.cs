// Stands in for QualenixBagFiler, the TeighaX server's class that files an object out as DXF groups.
namespace TeighaX
{
    using System.Collections.Generic;
    using System.Linq;

    public class QualenixBagFiler
    {
        // The object's groups: the codes as short[], the values as object[] (a point as double[]).
        public void ObjectToBuffer(object Object, out object DxfCodes, out object DxfData)
        {
            List<Group> groups = ((DbObject)Object).DxfOut();
            DxfCodes = groups.Select(g => g.Code).ToArray();
            DxfData = groups.Select(g => g.Value).ToArray();
        }
    }
}
