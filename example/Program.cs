/*
 * Prints strings from Texts by property and by key, then prints again after switching its culture
 * to French.
 */
using System;
using System.Globalization;
using Localization;

Console.WriteLine(Texts.ProjectOpen);
Console.WriteLine(Texts.CollapseAll);
Console.WriteLine(Texts.AddToPath);
Console.WriteLine(string.Format(Texts.FileXExistsOverwrite, "Level1.tmx"));
Console.WriteLine(Texts.ResourceManager.GetString("DeleteQuestion"));
// An unknown key yields null, so the fallback text is printed instead.
Console.WriteLine(Texts.ResourceManager.GetString("NoSuchKey") ?? "(no string for NoSuchKey)");

Texts.Culture = CultureInfo.GetCultureInfo("fr-FR");
Console.WriteLine(Texts.Cancel);
