using System.Collections.Generic;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// A chapter of the project: its title, its number and the pages it holds.
    /// </summary>
    public class Chapter
    {
        private string _Title;
        private int _ChapterNumber;
        private List<TabPages> _TabPages = new List<TabPages>();

        public Chapter(string title, int chapterNumber)
        {
            _Title = title;
            ChapterNumber = chapterNumber;
        }

        public string Title { get { return _Title; } }
        /// <summary>
        /// The chapter's index in the editor's list. Renumbering the chapter renumbers the Chapter
        /// of its pages, which Set Page Chapter reads to find the chapter a page leaves.
        /// </summary>
        public int ChapterNumber
        {
            get { return _ChapterNumber; }
            set
            {
                _ChapterNumber = value;
                foreach (TabPages page in _TabPages)
                {
                    page.Chapter = value;
                }
            }
        }
        public List<TabPages> TabPages { get { return _TabPages; } }

        public void AddPage(TabPages page)
        {
            _TabPages.Add(page);
        }

        public void RemovePage(TabPages page)
        {
            _TabPages.Remove(page);
        }
    }
}
