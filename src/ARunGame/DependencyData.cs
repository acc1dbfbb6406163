using U3DTools.StaticData;

namespace ARunGame
{
    public class DependencyData : StaticDataBase<uint, SingleDependencyData>
    {
        /// <summary>
        /// Dependency table keyed by resource ID.
        /// </summary>
        public DependencyData(string fileData) : base(fileData) { }
    }
}
