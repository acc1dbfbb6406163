namespace Monster
{
    /// <summary>
    /// Nothing of this namespace is used yet; it exists for the files that import it.
    /// </summary>
    internal static class MonsterNamespacePlaceholder
    {
    }
}
