/*
 * Checks the tables of ManagementVariables against the OperationName constants and against each
 * other: names of codes, a name for every code in both code tables, and codes of names.
 */
using System.Linq;
using CytaTro.Server.DraroTec;
using Xunit;

public class ManagementVariablesTests
{
    [Fact]
    public void NameTableGivesTheNamesOfItsCodes()
    {
        var names = ManagementVariables.ManagementOperationNameDict;
        // The empty code and the empty name map to each other, as the code table test below also
        // checks.
        Assert.Equal(string.Empty, names[bminq.rporx]);
        Assert.Equal(ManagementVariables.OperationName102, names[bminq.rposo]);
        Assert.Equal(ManagementVariables.OperationName014, names[bminq.rpowg]);
        Assert.Equal(ManagementVariables.OperationName015, names[bminq.rpowh]);
        Assert.Equal(ManagementVariables.OperationName016, names[bminq.rpowi]);
        Assert.Equal(ManagementVariables.OperationName017, names[bminq.rpowj]);
        Assert.Equal(ManagementVariables.OperationName018, names[bminq.rpowk]);
    }

    [Fact]
    public void EveryCodeOfBothCodeTablesHasAName()
    {
        var codes = ManagementVariables.ManagementOperationCodeDict.Values
            .Concat(ManagementVariables.ManagementExtendedOperationCodeDictionary.Values);
        // The code is the failure message, so a failing run names the code that lacks an entry.
        Assert.All(codes, code => Assert.True(ManagementVariables.ManagementOperationNameDict.ContainsKey(code), code.ToString()));
    }

    [Fact]
    public void CodeTableGivesTheCodeOfAHeldNameAndNoneForAnother()
    {
        var codes = ManagementVariables.ManagementOperationCodeDict;
        Assert.Equal(bminq.rporx, codes[string.Empty]);
        Assert.Equal(bminq.rpoub, codes[bmiou.rgsqk(30978)]);
        // An unknown name is absent rather than given some default code.
        Assert.False(codes.ContainsKey("not an operation"));
    }

    [Fact]
    public void ExtendedNameTableGivesOperationName106ForGsyiq()
    {
        Assert.Equal(ManagementVariables.OperationName106, ManagementVariables.ManagementExtendedOperationDictionary[bminp.gsyiq]);
    }
}
