using System.IO.Ports;
using System.Windows.Forms;
using LanveTra;

namespace LANVAVO {
    /// <summary>
    /// 存放共享的Static Function
    /// </summary>
    public static class Static_Functions {
        /// <summary>
        /// Specially_DAS
        /// </summary>
        public static bool Specially_DAS = false;

    }
}
