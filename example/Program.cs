/*
 * Prints Resources strings, read by property and by key, then prints one more under a German
 * culture.
 */
using System;
using System.Globalization;
using Tizen.Tv.App.CoBA.Text.LiveTV;

Console.WriteLine($"{Resources.SID_AIR} / {Resources.SID_CABLE} / {Resources.SID_SATELLITE}");
Console.WriteLine(Resources.TV_SID_MIX_SURE_WANT_TO_REMOVE_CHANNEL);
Console.WriteLine(Resources.ResourceManager.GetString("TV_SID_TRICOLOR_TV", Resources.Culture));

Resources.Culture = new CultureInfo("de-DE");
Console.WriteLine($"de-DE: {Resources.SID_NO_SIGNAL}");
// Culture is static, so setting it back to null undoes the change.
Resources.Culture = null;
