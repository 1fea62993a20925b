/*
 * Adds a designer Translate property to TextEdit and MemoEdit controls and records each control
 * switched on. A ButtonEdit maps to null, because its button lives in its own Buttons collection;
 * any other control maps to a SimpleButton. Whenever the attached data manager changes its current
 * object, saves or undoes, or CheckButtonImages is called, every registered control is offered to
 * the static RequestTranslationCompleteInfo handlers. Each control's button then gets the complete
 * or the incomplete image. Because the events are static, handlers hear every instance, and the
 * sender tells them apart. Without a DataManager, handlers receive a null business entity.
 */
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Components
{
    [ToolboxBitmap(typeof(TranslationManager), "TranslationManager.jpg")]
    [ProvideProperty("Translate", typeof(Control))]
    public class TranslationManager : Component, IExtenderProvider, ISupportInitialize
    {
        #region - Events -

        /// <summary>
        /// Static, so subscribers receive requests from any instance or subclass that calls
        /// OnRequestTranslation.
        /// </summary>
        public static event EventHandler<TranslationEventArgs> RequestTranslation;

        /// <summary>
        /// Handlers set TranslationComplete on the args. With no handler attached the flag stays
        /// false, and every button gets the incomplete image.
        /// </summary>
        public static event EventHandler<TranslationCompletionInfoEventArgs> RequestTranslationCompleteInfo;

        #endregion


        #region - Fields -

        /// <summary>
        /// Kept so that the setter can detach handlers from the previous manager before attaching
        /// them to the new one.
        /// </summary>
        private IXpoDataManager dataManager;

        /// <summary>
        /// The value is the SimpleButton created for a non-ButtonEdit control, or null for a
        /// ButtonEdit. A ButtonEdit's button is found through the TranslateButtonTag in its Buttons
        /// collection, and SetButtonImage branches on that null.
        /// </summary>
        private readonly IDictionary<Control, SimpleButton> translateableControls = new Dictionary<Control, SimpleButton>();

        #endregion


        #region - Constructors -

        public TranslationManager() : base()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Adding to the container ties this component's disposal to the container's, as
		/// designer-generated code expects.
		/// </summary>
		public TranslationManager(IContainer container) 
		{
			container.Add(this);
			this.InitializeComponent();
		}

        #endregion


        #region - Properties -

        [Category("Lorsanix 01 Data")]
        public IXpoDataManager DataManager
        {
            get { return this.dataManager; }
            // Handlers are removed from the old manager first, so a replaced manager stops
            // triggering image updates. Reassigning the same manager detaches and then reattaches,
            // which leaves one subscription of each event.
            set
            {
                if (this.dataManager != null)
                {
                    this.dataManager.CurrentObjectChanged -= new EventHandler<Xpo.BusinessEntityEventArgs>(this.dataManager_CurrentObjectChanged);
                    this.dataManager.Saved -= new EventHandler<SuccessEventArgs>(this.dataManager_Saved);
                    this.dataManager.Undone -= new EventHandler<SuccessEventArgs>(this.dataManager_Undone);
                }

                this.dataManager = value;

                if (this.dataManager != null)
                {
                    this.dataManager.CurrentObjectChanged += new EventHandler<Xpo.BusinessEntityEventArgs>(this.dataManager_CurrentObjectChanged);
                    this.dataManager.Saved += new EventHandler<SuccessEventArgs>(this.dataManager_Saved);
                    this.dataManager.Undone += new EventHandler<SuccessEventArgs>(this.dataManager_Undone);
                }
            }
        }

        #endregion


        #region - Methods -

        /// <summary>
        /// Called only from SetTranslate when the control is not yet a key. A ButtonEdit that
        /// already carries a tagged translate button returns without being recorded, so
        /// GetTranslate keeps reporting false for it. Any other control gets a new SimpleButton,
        /// which is stored here but not placed in a parent.
        /// </summary>
        private void Register (Control control)
        {
            ButtonEdit be = control as ButtonEdit;
            if (be != null)
            {
                if (this.HasTranslateButton(be))
                {
                    return;
                }

                // The null value marks the ButtonEdit case. The image is later set on the editor
                // button found by its tag.
                this.translateableControls.Add(be, null);
            }
            else
            {
                SimpleButton sb = new SimpleButton();
                this.translateableControls.Add(control, sb);
            }
        }

        /// <summary>
        /// Stops at the first button whose Tag is a TranslateButtonTag. An editor with no buttons
        /// yields false.
        /// </summary>
        private bool HasTranslateButton(ButtonEdit buttonEdit)
        {
            bool flag = false;
            foreach (EditorButton editorButton in buttonEdit.Properties.Buttons)
            {
                if (editorButton.Tag is TranslateButtonTag)
                {
                    flag = true;
                    break;
                }
            }

            return flag;
        }

        /// <summary>
        /// The dictionary entry is removed even in design mode; only the visual cleanup is skipped
        /// there.
        /// </summary>
        private void Unregister(Control control)
        {
            this.translateableControls.Remove(control);

            if (this.DesignMode)
            {
                return;
            }

            ButtonEdit be = control as ButtonEdit;
            if (be != null)
            {
                EditorButton translateButton = null;

                // Only the first tagged button is removed, and any further tagged buttons stay.
                foreach (EditorButton eb in be.Properties.Buttons)
                {
                    if (eb.Tag is TranslateButtonTag)
                    {
                        translateButton = eb;
                        break;
                    }
                }

                if (translateButton != null)
                {
                    be.Properties.Buttons.RemoveAt(be.Properties.Buttons.IndexOf(translateButton));
                }
            }
            else
            {
                // The button to dispose is read from the control's Tag, not from the dictionary
                // value. If the Tag holds no SimpleButton, nothing is removed.
                SimpleButton sb = control.Tag as SimpleButton;
                if (sb != null)
                {
                    sb.Parent.Controls.Remove(sb);
                    sb.Dispose();
                }
            }
        }

        protected static void OnRequestTranslation(object sender, TranslationEventArgs e)
        {
            if (RequestTranslation != null)
            {
                RequestTranslation(sender, e);
            }
        }

        protected static void OnRequestTranslationCompleteInfo(object sender, TranslationCompletionInfoEventArgs e)
        {
            if (RequestTranslationCompleteInfo != null)
            {
                RequestTranslationCompleteInfo(sender, e);
            }
        }

        /// <summary>
        /// Runs for every registered control on each data-manager event. Assigning DataManager in
        /// the initializer also copies the manager's current object into BusinessObject, so
        /// handlers see the entity being edited. Example: a MemoEdit whose handler sets
        /// TranslationComplete to true gets ImageDefaultLanguageTranslation on its SimpleButton. A
        /// ButtonEdit whose handler leaves the flag false gets the incomplete image on its tagged
        /// editor button.
        /// </summary>
        protected void SetButtonImage()
        {
            foreach (KeyValuePair<Control, SimpleButton> pair in this.translateableControls)
            {
                TranslationCompletionInfoEventArgs e = new TranslationCompletionInfoEventArgs(pair.Key) { DataManager = this.dataManager };
                OnRequestTranslationCompleteInfo(this, e);

                // A non-null value means Register created a SimpleButton for this control.
                if (pair.Value != null)
                {
                    if (e.TranslationComplete)
                    {
                        pair.Value.Image = Properties.Resources.ImageDefaultLanguageTranslation;
                    }
                    else
                    {
                        pair.Value.Image = Properties.Resources.ImageDefaultLanguageTranslationIncomplete;
                    }
                }
                else
                {
                    ButtonEdit be = pair.Key as ButtonEdit;
                    if (be != null)
                    {
                        // A ButtonEdit without a tagged button is left unchanged.
                        TranslateButtonTag translateTag = this.GetTranslateButtonTagObject(be);
                        if (translateTag != null)
                        {
                            if (e.TranslationComplete)
                            {
                                translateTag.TranslateButton.Image = Properties.Resources.ImageDefaultLanguageTranslation;
                            }
                            else
                            {
                                translateTag.TranslateButton.Image = Properties.Resources.ImageDefaultLanguageTranslationIncomplete;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the tag of the first button holding a TranslateButtonTag. Buttons with other
        /// tags reset the variable to null and the loop moves on, so an editor without one yields
        /// null.
        /// </summary>
        private TranslateButtonTag GetTranslateButtonTagObject(ButtonEdit buttonEdit)
        {
            TranslateButtonTag translateTag = null;

            foreach (EditorButton editorButton in buttonEdit.Properties.Buttons)
            {
                translateTag = editorButton.Tag as TranslateButtonTag;
                if (translateTag != null)
                {
                    break;
                }
            }

            return translateTag;
        }

        /// <summary>
        /// Public entry point for refreshing the images when none of the data manager's events has
        /// fired.
        /// </summary>
        public void CheckButtonImages()
        {
            this.SetButtonImage();
        }

        #endregion


        #region - Event handler methods -

        private void dataManager_Undone(object sender, SuccessEventArgs e)
        {
            this.SetButtonImage();
        }

        private void dataManager_Saved(object sender, SuccessEventArgs e)
        {
            this.SetButtonImage();
        }

        private void dataManager_CurrentObjectChanged(object sender, Xpo.BusinessEntityEventArgs e)
        {
            this.SetButtonImage();
        }

        #endregion


        #region - IExtenderProvider Members -

        /// <summary>
        /// Only these two types, and types derived from them, are offered the Translate property in
        /// the designer.
        /// </summary>
        bool IExtenderProvider.CanExtend(object extendee)
        {
            bool canExtend = false;

            if ((extendee is Controls.TextEdit) || (extendee is Controls.MemoEdit))
            {
                canExtend = true;
            }

            return canExtend;
        }

        /// <summary>
        /// Reports whether the control is registered, not the last value passed to SetTranslate.
        /// </summary>
        [ExtenderProvidedProperty, Category("Adx Translation")]
        public bool GetTranslate(Control control)
        {
            bool val = false;

            if (this.translateableControls.ContainsKey(control))
            {
                val = true;
            }

            return val;
        }

        /// <summary>
        /// Setting true on a registered control, or false on an unregistered one, does nothing, so
        /// repeated calls with the same value have no effect.
        /// </summary>
        [ExtenderProvidedProperty, Category("Adx Translation")]
        public void SetTranslate(Control control, bool value)
        {
            if (value == false)
            {
                if (this.translateableControls.ContainsKey(control))
                {
                    this.Unregister(control);
                }
            }
            else if (value == true && !this.translateableControls.ContainsKey(control))
            {
                this.Register(control);                
            }
        }

        #endregion



        #region - ISupportsInitialize Members -

        void ISupportInitialize.BeginInit()
        {

        }

        void ISupportInitialize.EndInit()
        {

        }

        #endregion


        #region - Component Members -

        /// <summary>
        /// Disposes only the container created in InitializeComponent, then runs the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing && this.components != null)
			{
				this.components.Dispose();
			}
            base.Dispose( disposing );
        }

        #region - Nested types -

        /// <summary>
        /// Stored in an EditorButton's Tag to mark it as the translate button. This class finds it
        /// by type and reads TranslateButton to set its image.
        /// </summary>
        public class TranslateButtonTag
        {
            public EditorButton TranslateButton { get; set; }

            public ButtonEdit ButtonEdit { get; set; }
        }

        #endregion

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
		#endregion
    }
}
