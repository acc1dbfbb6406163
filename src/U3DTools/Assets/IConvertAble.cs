using System.Collections.Generic;

namespace U3DTools.Assets
{
    /// <summary>
    /// A part of the save file that reads itself from the front of the list, removing what it read.
    /// </summary>
    public interface IConvertAble
    {
        void Init(List<byte> list);
    }
}
