using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// SpellCheck's word tree: each letter of a word is a child node named after it, and the node
    /// of a word's last letter is marked.
    /// </summary>
    public static class WordTree
    {
        public static void AddNode(this TreeNode node, string word, int index)
        {
            if (index == word.Length)
            {
                node.Tag = true;
                return;
            }

            string letter = word[index].ToString();
            TreeNode child = node.Nodes[letter];
            if (child == null)
            {
                child = node.Nodes.Add(letter, letter);
            }
            child.AddNode(word, index + 1);
        }

        public static bool ContainsWord(this TreeNode node, string word, int index)
        {
            if (index == word.Length)
            {
                return node.Tag != null;
            }

            TreeNode child = node.Nodes[word[index].ToString()];
            return child != null && child.ContainsWord(word, index + 1);
        }
    }
}
