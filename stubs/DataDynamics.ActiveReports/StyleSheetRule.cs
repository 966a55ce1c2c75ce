// Stand-in for DDCssLib: a named style rule of a report's style sheet, kept as given.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string szDeclarations, string szName) : this(szDeclarations, szName, null) { }

        public StyleSheetRule(string szDeclarations, string szName, string szParent)
        {
            Declarations = szDeclarations;
            Name = szName;
            Parent = szParent;
        }

        public string Declarations { get; private set; }
        public string Name { get; private set; }
        public string Parent { get; private set; }
    }
}
