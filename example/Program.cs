/*
 * Prints the installer's localized messages, optionally in the culture named by args[1], and fills
 * args[0] into each progress message.
 */
using System;
using System.Globalization;
using Bootstrapper.Properties;

if (args.Length > 1)
    Strings.Culture = new CultureInfo(args[1]);
Console.WriteLine(string.Format(Strings.ByClicking, Strings.Install, Strings.TermsOfService));
foreach (string text in new[] { Strings.InstallingProcess, Strings.SuccessfullyInstalled, Strings.UninstallingProcess, Strings.SuccessfullyUninstalled })
    Console.WriteLine(string.Format(text, args[0]));
