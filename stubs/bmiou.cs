// Stand-in for the product's hidden-string reader. The real strings stay hidden, so no text is
// decoded or written here: each id gives the key "#" and its decimal digits, which keeps distinct
// ids distinct and lets every table in ManagementVariables build.
internal static class bmiou
{
    internal static string rgsqk(int id)
    {
        return "#" + id;
    }
}
