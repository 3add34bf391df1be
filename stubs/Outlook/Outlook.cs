// Stand-in for what Outlook hands the add-in's ribbon, which can't be had here: the selected
// attachments, and the ribbon control whose Context holds them.
// The add-in embeds Office's COM types (NoPIA): no other assembly can name them, and only Windows
// takes them for Office's own. So, as Outlook hands out COM objects that the add-in casts to its
// types, this stand-in hands out proxies of the add-in's own types that forward each call by name,
// as IDispatch does.
namespace Outlook
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public class Attachment
    {
        public string DisplayName { get; set; }

        public string FileName { get; set; }

        // The name of an OlAttachmentType: olByValue, olByReference, olEmbeddeditem or olOLE.
        public string Type { get; set; } = "olByValue";

        public byte[] Content { get; set; }

        // Outlook writes the file itself, to the full path it is given.
        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, Content);
    }

    public class RibbonControl
    {
        public object Context { get; set; }
    }

    public class ComObject : DispatchProxy
    {
        private object target;

        /// <summary>
        /// Does Office's part when a button on the attachment context menu is clicked: calls the
        /// ribbon's onAction callback with a control whose Context is the selected attachments.
        /// </summary>
        public static void Click(object ribbon, string onAction, IEnumerable<Attachment> selection)
        {
            var context = selection.Select(attachment => Wrap(attachment, ribbon, "Microsoft.Office.Interop.Outlook.Attachment")).ToList();
            var control = Wrap(new RibbonControl { Context = context }, ribbon, "Microsoft.Office.Core.IRibbonControl");
            ribbon.GetType().GetMethod(onAction).Invoke(ribbon, new[] { control });
        }

        private static object Wrap(object target, object ribbon, string comType)
        {
            var proxy = Create(ribbon.GetType().Assembly.GetType(comType), typeof(ComObject));
            ((ComObject)proxy).target = target;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var result = target.GetType().GetMethod(method.Name).Invoke(target, args);
            return method.ReturnType.IsEnum ? Enum.Parse(method.ReturnType, (string)result) : result;
        }
    }
}
