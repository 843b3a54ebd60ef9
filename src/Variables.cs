namespace Writing_Ghost_v2
{
    /// <summary>
    /// A variable found in the code, by name and type.
    /// </summary>
    internal class Variables
    {
        public string Name { get; set; }
        public VariableType Type { get; set; }
    }
}
