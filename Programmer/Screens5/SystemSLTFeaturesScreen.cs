/*
 * Defines a form screen that passes three SystemInformation keys to the AbstractFormScreen
 * constructor and then sets its caption.
 */
using System.Windows.Forms;
using Pelbetro.DB;
using Pelbetro.Data;
using Pelbetro.Metadata;
using Programmer.Controls;
using Programmer.Models;
using Programmer.Models.Enum;

namespace Programmer.Screens5
{
    /// <summary>
    /// 5. System/Features/12.SLT Features
    /// </summary>
    public class SystemSLTFeaturesScreen : AbstractFormScreen
    {
        public SystemSLTFeaturesScreen()
            : base(new[]{
                new Key(ClassTypeId.SystemInformation, 26, 11),
                new Key(ClassTypeId.SystemInformation, 43),
                new Key(ClassTypeId.SystemInformation, 71, 5),
            })
        {
            // The caption is set in the constructor body, so it is assigned after the base
            // constructor has received the key list.
            CaptionText = "System SLT Features";
        }
    }
}
