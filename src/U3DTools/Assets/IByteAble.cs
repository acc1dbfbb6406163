namespace U3DTools.Assets
{
    /// <summary>
    /// A part of the save file that writes itself as bytes; its IConvertAble.Init reads them back.
    /// </summary>
    public interface IByteAble
    {
        byte[] GetBytes();
    }
}
