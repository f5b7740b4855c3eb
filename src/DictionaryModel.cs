/*
 * Reads every data element of an XML file into a case-insensitive name-to-text map, filled once by
 * the constructor, so a model always holds its entries before use.
 */
using System.Xml;

namespace ResourcesLibrary.Models;

internal class DictionaryModel
{

    #region [Methods]

    internal DictionaryModel(string languageCode, string path)
    {
        LanguageCode = languageCode;
        Dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // Must run after the dictionary is created, because FillDictionary adds into it.
        FillDictionary(path);
    }

    #endregion

    #region [Properities]

    internal string LanguageCode { get; private set; }

    internal Dictionary<string, string> Dictionary { get; }

    #endregion

    #region [Methods]

    private void FillDictionary(string path)
    {

        var xmlDoc = new XmlDocument();
        xmlDoc.Load(path);

       
        var nodes = xmlDoc.GetElementsByTagName("data");
        foreach (XmlNode node in nodes)
        {
            var key = node?.Attributes?["name"]?.Value ?? string.Empty;
            // Elements without a name attribute, or with an empty one, are skipped.
            if (!string.IsNullOrEmpty(key))
            {
                var value = GetValue(node);
                // TryAdd keeps the first entry when names repeat in any letter case, so a later
                // "TITLE" never replaces an earlier "Title".
                Dictionary.TryAdd(key, value);
            }
        }

    }
    private string GetValue(XmlNode node)
    {

        foreach (XmlNode childNode in node.ChildNodes)
        {   
            // Takes the first child named Value in any case; an element without one yields an
            // empty string.
            if (childNode.Name.Equals("Value", StringComparison.OrdinalIgnoreCase)) 
                return childNode.InnerText;
        }

        return string.Empty;
    }

    #endregion

}
