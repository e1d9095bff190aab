/*
 * Turns a SysMenu entry into a MenuParameter that holds the form to open and whether to open it
 * modally. GetForm branches on the menu's FileType. View entries build a view model from the
 * service container and convert the view config into a form. Exe entries create a form type from
 * an assembly in the application folder. Web and account entries wrap a WebBrowserForm. Each form
 * built this way gets the menu as its Tag, and IsModel reads the modal flag from the menu's
 * parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TallaTor.Common;
using TORTANIX.Config.Sys;
using DevExpress.XtraBars;
using TallaTor.Controls.Form;
using TallaTor.Uitity;
using TORTANIX.Util;

namespace TORTANIX.Client.MainView
{
    public class MenuUI
    {
        public static MenuParameter GetForm(SysMenu menu)
        {
            // DevForm and unlisted types return this object unchanged, so callers can receive a
            // parameter whose Form was never set.
            MenuParameter menuParameter = new MenuParameter();
            switch (menu.FileType)
            {
                case FileType.View:

                    string tag = menu.Code;
                    // The menu's Code is the key under which the module config is registered in
                    // the container.
                    IModuleConfig viewConfigInterface = TallaTor.Uitity.GlobalContext.ServiceContainer.GetInstance<IModuleConfig>(tag);
                    TallaTor.Config.ViewConfig view = viewConfigInterface.GetViewConfig();
                    TallaTor.Model.ViewModel viewModel = null;
                    // When no Model is named, a plain ViewModel is used; otherwise the registered
                    // IViewModel is cast with as, which gives null if it is not a ViewModel.
                    if (string.IsNullOrWhiteSpace(view.Model))
                    {
                        viewModel = new TallaTor.Model.ViewModel();
                    }
                    else
                    {
                        viewModel = TallaTor.Uitity.GlobalContext.ServiceContainer.GetInstance<IViewModel>(view.Model) as TallaTor.Model.ViewModel;
                    }
                    // A blank Source falls back to "GeneralSource".
                    viewModel.PlugInName = string.IsNullOrWhiteSpace(view.Source) ? "GeneralSource" : view.Source;
                    TallaTor.Model.Converter.ViewConverter converter = new TallaTor.Model.Converter.ViewConverter(view, viewModel);
                    // Initialize runs before the lookup below, which reads the control stored in
                    // viewModel.Controls under the view's Tag.
                    converter.Initialize();
                    // For views, modality comes from the config's ShowModel, not from the menu's
                    // parameter list.
                    menuParameter.IsModel = view.ShowModel;
                    menuParameter.Form = ((viewModel.Controls[view.Tag] as DevForm).Form);
                    menuParameter.Form.Tag = menu;
                    break;
                case FileType.WindowExe:
                    // FileName is resolved against the application's base directory, and OpenName
                    // is the type name created through its parameterless constructor.
                    Assembly assemblyexe = Assembly.LoadFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, menu.FileName));
                    Type typeexe = assemblyexe.GetType(menu.OpenName);
                    Form exeform = System.Activator.CreateInstance(typeexe) as Form;
                    exeform.Tag = menu;
                    exeform.Text = menu.Name;
                    menuParameter.IsModel = IsModel(menu.ParameterList);
                    menuParameter.Form = exeform;
                    break;
                case FileType.WebForm:
                    // Only for the MEXPERT code, OpenName is replaced by the configured URL with
                    // the session's organization id appended directly, with no separator added.
                    if (menu.Code == "MEXPERT")
                    {
                        menu.OpenName = string.Format("{0}{1}", SysRoleConfig.GetOrgManagerExpertUrl(), SecurityUtil.ClientSession.OrganizationId);
                    }
                    // Borderless, not top level and fill-docked, so the form can be hosted inside
                    // another container.
                    WebBrowserForm webform = new WebBrowserForm()
                    {
                        Tag = menu,
                        Text = menu.Name,
                        FormBorderStyle = FormBorderStyle.None,
                        TopLevel = false,
                        Dock = DockStyle.Fill
                    };
                    menuParameter.IsModel = IsModel(menu.ParameterList);
                    menuParameter.Form = webform;
                    break;
                case FileType.AccountForm:
                    // Same as the web case, but OFUNDS uses the funds-search URL.
                    if (menu.Code == "OFUNDS")
                    {
                        menu.OpenName = string.Format("{0}{1}", SysRoleConfig.GetOrgFundsSearchUrl(), SecurityUtil.ClientSession.OrganizationId);
                    }
                    WebBrowserForm accountForm = new WebBrowserForm()
                    {
                        Tag = menu,
                        Text = menu.Name,
                        FormBorderStyle = FormBorderStyle.None,
                        TopLevel = false,
                        Dock = DockStyle.Fill
                    };
                    menuParameter.IsModel = IsModel(menu.ParameterList);
                    menuParameter.Form = accountForm;
                    break;
                case FileType.DevForm:
                    break;
                default:
                    break;
            }
            return menuParameter;
        }
        /// <summary>
        /// 判断是否模态调用
        /// </summary>
        /// <param name="menuParameterList"></param>
        /// <returns></returns>
        private static bool IsModel(string menuParameterList)
        {
            // Entries are split on ';', upper-cased and matched whole, so "a;model:true" gives
            // true, while "MODEL: 1" or "MODEL=1" give false; null or blank input gives false.
            if (string.IsNullOrWhiteSpace(menuParameterList)) return false;
            var parameters = new List<string>(menuParameterList.Split(";".ToCharArray()).Select(param => param.ToUpper()));
            return parameters.Contains("MODEL:1") || parameters.Contains("MODEL:TRUE");
        }
    }
}
