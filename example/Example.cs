/*
 * Loads the language code and file path from the arguments, then prints every entry.
 */
#:project ../src/ResourcesLibrary.csproj
using ResourcesLibrary.Models;

var model = new DictionaryModel(args[0], args[1]);
Console.WriteLine(model.LanguageCode);
foreach (var (name, text) in model.Dictionary)
    Console.WriteLine($"{name}: {text}");
