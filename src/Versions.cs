#region


#endregion

namespace Writing_Ghost_v2
{
    /// <summary>
    /// Choose the version
    /// </summary>
    public enum Versions
    {
        /// <summary>
        /// Members keep their default integer values from 0, so put new versions after v21.
        /// </summary>
        v11,
        v20,
        v21
    };
}
