#region

using System.Windows.Forms;

#endregion


namespace Writing_Ghost_v2
{
    /// <summary>
    /// Choose the mode to write in
    /// </summary>
    public enum EditorMode
    {
        /// <summary>
        /// Members keep their default integer values from 0, so changing the order changes those
        /// values.
        /// </summary>
        WritingGhost,
        CodePerfect,
            None
    };

    /// <summary>
    /// choose the code mode to write in
    /// </summary>
    public enum CodeMode
    {
        none,
        csharp_base,
        csharp_xna,
        cplusplus,
        c_old,
        html,
        css,
        php,
        javascript
    };

    /// <summary>
    /// the way in which operators are stored in a short list
    /// </summary>
    public enum Operators
    {
        add,
        minus,
        mulitply,
        divide
    };

    /// <summary>
    /// the command snippet types
    /// </summary>
    public enum SnippetType
    {
        WhileLoop,
        ForLoop
    };

    /// <summary>
    /// Encrytion Method struct holds values that are used to
    /// encrypt and decrypt short lists of operators and numbers
    /// </summary>
    public struct EncryptionMethod
    {
        /// <summary>
        /// Holds a sequence of numbers and operators used to encrypt and decrypt short lists.
        /// </summary>
        public int count;
        public int[] changeNum;
        public Operators[] operators;
    };

    internal enum VariableType {integer, floating, doublepre, strings, boolean, character};
}
