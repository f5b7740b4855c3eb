/*
 * Each test wraps its data elements in a root element, writes them to a temporary file and loads
 * an English model from it, checking case-insensitive keys, first-wins duplicates, skipped unnamed
 * entries and empty text when no value element exists.
 */
using ResourcesLibrary.Models;
using Xunit;

public class DictionaryModelTests
{
    static DictionaryModel Read(string data)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, $"<root>{data}</root>");
        var model = new DictionaryModel("en", path);
        // Deleting the file before returning works only because the constructor has already read
        // it.
        File.Delete(path);
        return model;
    }

    [Fact]
    public void ReadsNamedEntriesForTheLanguage()
    {
        var model = Read("<data name=\"Title\"><value>Hello</value></data><data name=\"Bye\"><value>Later</value></data>");
        Assert.Equal("en", model.LanguageCode);
        Assert.Equal(2, model.Dictionary.Count);
        // Looking up TITLE finds the entry named Title, so keys ignore case.
        Assert.Equal("Hello", model.Dictionary["TITLE"]);
        Assert.Equal("Later", model.Dictionary["Bye"]);
    }

    [Fact]
    public void RepeatedNameInAnotherCaseKeepsTheFirst()
    {
        var model = Read("<data name=\"Title\"><value>a</value></data><data name=\"TITLE\"><value>b</value></data>");
        Assert.Equal("a", Assert.Single(model.Dictionary).Value);
    }

    [Fact]
    public void DataWithoutOrWithEmptyNameIsSkipped()
    {
        Assert.Empty(Read("<data><value>a</value></data><data name=\"\"><value>b</value></data>").Dictionary);
    }

    [Fact]
    public void ValueInAnyCaseElseEmpty()
    {
        var model = Read("<data name=\"A\"><Value>x</Value></data><data name=\"B\"><note>y</note></data>");
        Assert.Equal("x", model.Dictionary["A"]);
        // B has no value element, so its text is empty.
        Assert.Equal("", model.Dictionary["B"]);
    }
}
