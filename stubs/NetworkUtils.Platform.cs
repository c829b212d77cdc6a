// Stand-in for the maker's PRIRORA.NetworkUtils.Platform library; hands on to protobuf-net.
using System;
using System.Linq;
using ProtoBuf.Meta;

namespace PRIRORA.NetworkUtils.Platform
{
    public class ProtoBufTypeModelUtils
    {
        public void AddExtraSubType(Type baseType, Type subType)
        {
            MetaType metaType = RuntimeTypeModel.Default[baseType];
            int fieldNumber = metaType.GetFields().Select(field => field.FieldNumber)
                .Concat(metaType.GetSubtypes().Select(existing => existing.FieldNumber))
                .DefaultIfEmpty(0).Max() + 1;
            metaType.AddSubType(fieldNumber, subType);
        }
    }
}
