/*
 * Renames a Revit view to a prefix plus a name, and can optionally try up to 50 numbered variants
 * when an attempt does not stick. It then reads the view's name back. If the name differs, it can
 * log an error against the view and returns false.
 */
using System;
using System.Text;
using Autodesk.Revit.DB;
using EvdeLin.ElementUtils;


namespace EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {

        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null)
                {
                    if (!String.IsNullOrWhiteSpace(viewNamePrefix + name))
                    {
                        if (tryToSetOtherNameIfFailedToSetPassedOne)
                        {
                            string safeName = name;
                            string safePrefixName = safeName;
                            // Trailing digits are stripped so that retries are numbered from the
                            // bare stem. For example, "Section 12" becomes "Section ". The Length
                            // > 1 test keeps at least one character, so "7" stays "7".
                            while (safePrefixName.Length > 1 && Char.IsDigit(safePrefixName[safePrefixName.Length - 1]))
                            {
                                safePrefixName = safePrefixName.Substring(0, safePrefixName.Length - 1);
                            }
                            // The loop tries at most 50 names and stops early only when reading
                            // the name back matches the name just attempted.
                            for (int i = 1; i <= 50; i++)
                            {
                                try
                                {
                                    view.SetViewName(viewNamePrefix + safeName);
                                    if (view.GetViewName() == (viewNamePrefix + safeName))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // A space is added only if the stem lacks one, so "Level"
                                        // retries as "Level 1" rather than "Level1".
                                        if (safePrefixName[safePrefixName.Length - 1] != ' ')
                                        {
                                            safePrefixName = safePrefixName + " ";
                                        }
                                        // The counter replaces any stripped digits, so a mismatch
                                        // on "Section 12" tries "Section 1", then "Section 2".
                                        safeName = safePrefixName + i.ToString();
                                    }
                                }
                                catch
                                {
                                    // After an exception, the counter is appended to the
                                    // unstripped name with no space, so "Section 12" next tries
                                    // "Section 121".
                                    safeName = name + i.ToString();
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + name);
                            }
                            catch
                            {
                                // A rejected name leaves the old one, which the check below logs.
                            }
                        }
                        // This compares the view's name with the requested prefix plus name, not
                        // with the last variant attempted.
                        if (view.GetViewName() != (viewNamePrefix + name))
                        {
                            if (addErrorsToLog)
                            {
                                // The logged message is formatted with the requested full name.
                                Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.Error, view, String.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                            }
                            return false;
                        }
                    }
                }
            }
            catch
            {
            }
            // Also reached when view is null, when prefix plus name is blank, and when any other
            // exception is swallowed, so true does not prove the name was set.
            return true;
        }


    }
}
