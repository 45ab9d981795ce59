// Stands in for QualenixBagFiler, the TeighaX server's class that files an object out as DXF groups.
namespace IxsaTro
{
    using System;

    public class QualenixBagFiler
    {
        public void ObjectToBuffer(object Object, out object DxfCodes, out object DxfData)
        {
            throw new NotImplementedException();
        }
    }
}
