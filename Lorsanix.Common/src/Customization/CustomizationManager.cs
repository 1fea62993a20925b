/*
 * Reads custom field definitions from a Userfields.xml file, keeps them per tenant in one shared
 * instance, and applies them in two places. UpdateDataModel adds persistent and aliased expression
 * members to XPO class metadata. UpdateEditView adds bound editors for those fields to a layout
 * control, then restores a saved layout. Both start with Load, which reparses only when the file's
 * MD5 hash changes. Editors come from creator strategies chosen by each field's DataType, and only
 * the definitions for ApplContext.Instance.TenantId are used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using File = System.IO.File;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.Utilities;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;

namespace Lorsanix.Common.Customization {
    public class CustomizationManager {
        /// <summary>
        /// Created eagerly when the type initializes; the private constructor makes this the only
        /// instance.
        /// </summary>
        private static CustomizationManager _instance = new CustomizationManager();
        /// <summary>
        /// Hash of the last file content Load went on to parse; it is null before the first load,
        /// so the first comparison never matches.
        /// </summary>
        private string userfieldsFileMD5Hash;

        private CustomizationManager() {
            // Starts empty rather than null, so the FirstOrDefault lookups work before any file
            // has been loaded.
            this.ClientDatabaseCustomizations = Enumerable.Empty<ClientDatabaseCustomization>();
        }

        public static CustomizationManager Instance { get { return _instance; } }
        public IEnumerable<ClientDatabaseCustomization> ClientDatabaseCustomizations { get; private set; }

        /// <summary>
        /// If no file is found, the current customizations stay as they are; any IO or parse error
        /// is logged and also keeps the previous list.
        /// </summary>
        private void Load(ReflectionDictionary dictionary = null) {
            string userfieldsfile = string.Empty;
            try {
                userfieldsfile = this.GetUserfieldsFile();
                if(string.IsNullOrWhiteSpace(userfieldsfile) || !File.Exists(userfieldsfile)) return;

                if(IsLoaded(userfieldsfile)) return;

                // Each ClientDatabase element becomes one tenant entry, and absent attributes take
                // the defaults given, such as Guid.Empty for id. BusinessEntity is searched at any
                // depth, while Userfield, Expression and Listitem must be direct children.
                var databaseCustomizations = XElement
                    .Load(userfieldsfile)
                    .Elements("ClientDatabase")
                    .Select(c => new ClientDatabaseCustomization {
                        ClientId = c.AttributeValue("id", Guid.Empty),
                        BusinessEntityCustomizations = c.Descendants("BusinessEntity")
                            .Select(b => new BusinessEntityCustomization {
                                Name = b.AttributeValue("name", "unknown"),
                                LayoutFile = b.AttributeValue("layoutfile", string.Empty),
                                Userfields = b.Elements("Userfield")
                                    .Select(u => new CustomUserfield {
                                        DbField = u.AttributeValue("dbfield", (string)null),
                                        DisplayName = u.AttributeValue("displayname", (string)null),
                                        DataType = u.AttributeValue("datatype", (string)null),
                                        Length = u.AttributeValue("length", (int?)null),
                                        EditFormat = u.AttributeValue("editformat", (string)null),
                                        Mandatory = u.AttributeValue("mandatory", false),
                                        ListItems = u.Elements("Listitem")
                                            .Select(l => new CustomField.ListItem {
                                                Value = l.AttributeValue("value", (string)null)
                                            }).ToList()
                                    }).ToList(),
                                Expressions = b.Elements("Expression")
                                    .Select(e => new CustomExpression()  {
                                        Nr = e.AttributeValue("nr", 0),
                                        Expression = e.Value,
                                        DisplayName = e.AttributeValue("displayname", (string)null),
                                        DataType = e.AttributeValue("datatype", (string)null),
                                        EditFormat = e.AttributeValue("editformat", (string)null),
                                        Length = e.AttributeValue("length", (int?)null),
                                        ShowOnEditForm = e.AttributeValue("show", false)
                                    }).ToList()
                            }).ToList()
                    });
                // The outer query is lazy; ToList runs it inside the try, so a malformed file is
                // caught here and the property is replaced only by a fully built list.
                this.ClientDatabaseCustomizations = databaseCustomizations.ToList();
            }
            catch (Exception ex) {
                this.Log().Error(string.Format("Can't load userfield definitions from file '{0}'.", userfieldsfile), ex);
            }
        }

        /// <summary>
        /// Returns true only when the file's hash equals the stored one; otherwise it stores the
        /// new hash and returns false, so one call both tests and records the change.
        /// </summary>
        private bool IsLoaded(string userfieldsFile) {
            bool isloaded = false;
            if(!File.Exists(userfieldsFile)) return isloaded;

            var currentmd5hash = Lorsanix.Framework.Utilities.File.GetMD5Hash(userfieldsFile);
            if(currentmd5hash.Equals(this.userfieldsFileMD5Hash, StringComparison.CurrentCultureIgnoreCase)) {
                isloaded = true;
            } else {
                isloaded = false;
                userfieldsFileMD5Hash = currentmd5hash;
            }

            return isloaded;
        }

        private void SetLayoutControlAppeareance(LayoutControl layoutControl) {
            // Only administrators may rearrange the layout at runtime.
            layoutControl.AllowCustomization = ApplContext.Instance.IsAdmin;
            layoutControl.OptionsView.HighlightFocusedItem = true;
            // The chained assignment sets every listed restore flag to true, so a restored layout
            // file also brings back captions, paddings, spacings and tab page appearance, not only
            // item positions.
            layoutControl.OptionsSerialization.RestoreAppearanceItemCaption =
                layoutControl.OptionsSerialization.RestoreAppearanceTabPage =
                layoutControl.OptionsSerialization.RestoreGroupPadding =
                layoutControl.OptionsSerialization.RestoreGroupSpacing =
                layoutControl.OptionsSerialization.RestoreLayoutGroupAppearanceGroup =
                layoutControl.OptionsSerialization.RestoreLayoutItemCustomizationFormText =
                layoutControl.OptionsSerialization.RestoreLayoutItemPadding =
                layoutControl.OptionsSerialization.RestoreLayoutItemSpacing =
                layoutControl.OptionsSerialization.RestoreLayoutItemText =
                layoutControl.OptionsSerialization.RestoreRootGroupPadding =
                layoutControl.OptionsSerialization.RestoreRootGroupSpacing =
                layoutControl.OptionsSerialization.RestoreTabbedGroupPadding =
                layoutControl.OptionsSerialization.RestoreTabbedGroupSpacing =
                layoutControl.OptionsSerialization.RestoreTextToControlDistance =
                true;
        }

        /// <summary>
        /// Looks up the strategy by the field's DataType string; UpdateEditView skips the field
        /// when this yields null.
        /// </summary>
        private IControlCreatorStrategy GetControlCreatorStrategy(CustomField customField) {
            return CustomizableTypes.ControlCreatorStrategies[customField.DataType];
        }

        /// <summary>
        /// Tries layoutViewFile as given; if it does not exist, GetLayoutViewFile looks for a file
        /// next to the userfields file or in the program's customization folder. If no file exists,
        /// the control keeps its current layout.
        /// </summary>
        private void LoadLayout(CustomizableEditViews editView, LayoutControl layoutControl, string layoutViewFile) {
            string layoutFileName = layoutViewFile;
            if(!File.Exists(layoutFileName))
                layoutFileName = GetLayoutViewFile(editView, layoutViewFile);

            if(File.Exists(layoutFileName)) {
                try {
                    // Stores the code-built layout as the default, so RestoreDefaultLayout in the
                    // catch can fall back to it when the XML cannot be applied.
                    layoutControl.SetDefaultLayout();
                    layoutControl.BeginUpdate();
                    layoutControl.RestoreLayoutFromXml(layoutFileName);
                }
                catch(Exception ex) {
                    this.Log().Error(string.Format("Can't restore layout for edit view '{0}' from file '{1}'.", editView, layoutFileName), ex);
                    layoutControl.RestoreDefaultLayout();
                }
                finally {
                    layoutControl.EndUpdate();
                }             
            }
        }

        /// <summary>
        /// Search order: the configured setting, then Customization\Userfields.xml under
        /// %ProgramData%, then customization\Userfields.xml beside the entry assembly. Returns null
        /// when none of them exists.
        /// </summary>
        private string GetUserfieldsFile() {
            string userfieldsfile = Lorsanix.Common.Properties.Settings.Default.UserfieldsFile;
            if(string.IsNullOrWhiteSpace(userfieldsfile) || !File.Exists(userfieldsfile))
                userfieldsfile = Path.Combine(Environment.ExpandEnvironmentVariables("%ProgramData%"), "myLORSANIX.Auftragsverwaltung", "Customization", "Userfields.xml");

            // GetEntryAssembly returns null when the process was started from unmanaged code; in
            // that case this last fallback is skipped.
            if(!File.Exists(userfieldsfile) && Assembly.GetEntryAssembly() != null) {
                userfieldsfile = null;
                userfieldsfile = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "customization", "Userfields.xml");
            }

            if(!string.IsNullOrWhiteSpace(userfieldsfile) && File.Exists(userfieldsfile))
                return userfieldsfile;

            return null;
        }

        /// <summary>
        /// When file is given, only its file name is kept and its directory is replaced by the
        /// search folder. With no file, the name is built from the view and tenant: view V and
        /// tenant T give V_T.xml.
        /// </summary>
        private string GetLayoutViewFile(CustomizableEditViews editView, string file) {
            string viewfile = string.Empty;
            try {
                var userfieldsFile = GetUserfieldsFile();
                if(!string.IsNullOrWhiteSpace(userfieldsFile) && File.Exists(userfieldsFile)) {
                    var folder = Path.GetDirectoryName(userfieldsFile);
                    if(string.IsNullOrWhiteSpace(file))
                        viewfile = Path.Combine(folder, string.Format("{0}_{1}.xml", editView, ApplContext.Instance.TenantId));
                    else {
                        var filename = Path.GetFileName(file);
                        viewfile = Path.Combine(folder, filename);
                    }
                }
                if(!string.IsNullOrWhiteSpace(viewfile) && File.Exists(viewfile))
                    return viewfile;
            }
            catch(Exception ex) {
                this.Log().Error(string.Format("Can't get layout view file for edit view '{0}'.", editView), ex);
            }

            // Second location is the customization folder beside the entry assembly; a failure
            // here, such as having no entry assembly, is logged and the last candidate is kept.
            try {
                var folder = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "customization");
                if(string.IsNullOrWhiteSpace(file))
                    viewfile = Path.Combine(folder, string.Format("{0}_{1}.xml", editView, ApplContext.Instance.TenantId));
                else
                    viewfile = Path.Combine(folder, Path.GetFileName(file));
                
                if(!string.IsNullOrWhiteSpace(viewfile) && File.Exists(viewfile))
                    return viewfile;
            }
            catch(Exception ex) {
                this.Log().Error(string.Format("Can't get layout view file for edit view '{0}'.", editView), ex);
            }
            // May be a path that does not exist or an empty string; LoadLayout checks that the
            // file exists before using it.
            return viewfile;
        }

        /// <summary>
        /// Adds user fields first, then visible expressions, binding each through bindingContext
        /// and attaching it to dataManager when the editor supports that. The finally block loads
        /// the layout even after an early return or an error; after an early return viewlayoutfile
        /// is empty, so the tenant-named file is looked for.
        /// </summary>
        public void UpdateEditView(CustomizableEditViews editView, LayoutControl layoutControl, XpoDataManager dataManager, BindingContext bindingContext) {
            this.Load();

            var viewlayoutfile = string.Empty;
            try {
                this.SetLayoutControlAppeareance(layoutControl);
                
                if(!CustomizableTypes.CustomizableEditViewLookup.ContainsKey(editView)) return;
                var classInfoName = CustomizableTypes.CustomizableEditViewLookup[editView];
                var db = this.ClientDatabaseCustomizations.FirstOrDefault(x => x.ClientId.Equals(ApplContext.Instance.TenantId));
                if(db == null) return;
                var be = db.BusinessEntityCustomizations.FirstOrDefault(x => x.Name.Equals(classInfoName));
                if(be == null) return;
                
                viewlayoutfile = be.LayoutFile;
                try {
                    // Get user field controls
                    foreach(var field in be.Userfields) {
                        var creatorStrategy = GetControlCreatorStrategy(field);
                        if(creatorStrategy != null){
                            var control = creatorStrategy.CreateEditControl(field);
                            // User fields are bound to the path Userfields.<DbField>; for example,
                            // DbField UF1 gives Userfields.UF1.
                            bindingContext.Add(control, creatorStrategy.EditValuePropertyName, string.Format("Userfields.{0}", field.DbField));
                            var layoutItem = layoutControl.AddItem(field.DisplayName, control);
                            // Derives a stable item name from the field id, for example
                            // layoutItemEditUF1, so saved layouts can refer to the item.
                            layoutItem.Name = string.Format("layoutItem{0}", control.Name);
                            // The new item starts out hidden in the customization list instead of
                            // being placed on the form.
                            layoutItem.HideToCustomization();

                            var xpoControl = control as IXpoEditable;
                            if(xpoControl != null)
                                dataManager.Attach(xpoControl);
                        }
                    }

                    // Get expression controls
                    foreach(var field in be.Expressions.Where(x => x.ShowOnEditForm)) {
                        var creatorStrategy = GetControlCreatorStrategy(field);
                        if(creatorStrategy != null) {
                            var control = creatorStrategy.CreateEditControl(field);
                            // Expressions are bound by their display name wrapped in brackets:
                            // "Total" or "[Total" becomes "[Total]", and "[Total]" is kept as it
                            // is.
                            var fieldname = field.DisplayName;
                            if(!fieldname.StartsWith("["))
                                fieldname = string.Format("[{0}", fieldname);
                            if(!fieldname.EndsWith("]"))
                                fieldname = string.Format("{0}]", fieldname);
                            bindingContext.Add(control, creatorStrategy.EditValuePropertyName, fieldname);
                            var layoutItem = layoutControl.AddItem(field.DisplayName, control);
                            layoutItem.Name = string.Format("layoutItem{0}", control.Name);
                            layoutItem.HideToCustomization();

                            var xpoControl = control as IXpoEditable;
                            if(xpoControl != null) {
                                dataManager.Attach(xpoControl);
                                // Expression editors are made read-only after attaching, with
                                // IgnoreReadOnly set first.
                                xpoControl.IgnoreReadOnly = true;
                                xpoControl.ReadOnly = true;
                            }
                        }
                    }
                }
                catch(Exception ex) {
                    // An error on one field stops the fields after it, but the outer finally still
                    // loads the layout.
                    this.Log().Error(string.Format("Can't update edit view '{0}'.", editView), ex);
                }
            }
            finally {
                this.LoadLayout(editView, layoutControl, viewlayoutfile);
            }
        }

        /// <summary>
        /// Adds a persistent member for each user field and an aliased member for each valid
        /// expression to the classes mapped for the current tenant's business entities.
        /// </summary>
        public void UpdateDataModel(ReflectionDictionary dictionary) {
            if(dictionary == null)
                throw new ArgumentNullException("dictionary");

            this.Load(dictionary);
            if(ClientDatabaseCustomizations == null || !this.ClientDatabaseCustomizations.Any())
                return;
            var db = this.ClientDatabaseCustomizations.FirstOrDefault(x => x.ClientId.Equals(ApplContext.Instance.TenantId));
            if(db == null)
                return;
            foreach(var bentity in db.BusinessEntityCustomizations) {
                Type userfieldType;
                // Entity names with no registered user-field type skip this step.
                if(CustomizableTypes.UserfieldsTypes.TryGetValue(bentity.Name, out userfieldType)) {
                    var classInfo = dictionary.GetClassInfo(userfieldType);
                    // The continue also skips the expression step below for this entity.
                    if(classInfo == null)
                        continue;
                    foreach(var userfield in bentity.Userfields) {
                        userfield.CreateMember(classInfo);
                    }
                }
                Type expressionfieldType;
                if(CustomizableTypes.ExpressionFieldTypes.TryGetValue(bentity.Name, out expressionfieldType)) {
                    var classInfo = dictionary.GetClassInfo(expressionfieldType);
                    if(classInfo != null)
                        foreach(var field in bentity.Expressions.ToList()) {
                            if(classInfo.IsExpressionValid(field.Expression))
                                field.CreateExpressionMember(classInfo);
                            else
                                bentity.RemoveExpression(field);
                        }
                }
            }
        }
    }
}
