/*
 * Prints each key given after the first argument twice: once before and once after switching the
 * UI culture to the first argument.
 */
#:project ../src/FENVIFEN/FenvifenCLI/V31Convertor/Resources/LinkResourceLibrary
using System.Globalization;
using LinkResourceLibrary;

GlobalizationResourceMgr mgr = GlobalizationResourceMgr.CreateI18NInstance();
void Print()
{
    foreach (string key in args[1..])
        Console.WriteLine(key + ": " + mgr.GetI18NString(key));
}
Print();
CultureInfo.CurrentUICulture = new CultureInfo(args[0]);
mgr.ChangeUICulture();
Print();
