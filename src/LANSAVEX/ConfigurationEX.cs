using System.Collections.Generic;
using System.Windows.Forms;
using VideoOS.Platform;

namespace LANSAVEX
{
    /// <summary>
    /// Runtime view state. Fields start at zero or null until CreateInstance is called.
    /// </summary>
    class ConfigurationEX
    {
        public int statusLANSAVEX;
       
        public int muxSelected;
        public int viewSelected;

        public int map1;
        public int[] map2;
        public int[] map3;
        public int[] map4;

        public int numberCamerasConnected;
        public bool isMUXSelectedAlarmed;
        public List<Item> listGatewayConnected;
        public int indexServerSelectedAlarmed;//*** used with _VIEW_2X2_SERVER_ALARMED, _VIEW_3X3_SERVER_ALARMED, _VIEW_4X4_SERVER_ALARMED

        public void CreateInstance()
        {
            ///*** init variable
            ///*** Using -connect en mode _VIEW_SINGLE_ALARMED or mode _VIEW_2X2_ALARMED, the live is not refrash done!
            ///*** to fixed this problem the variable statusLANSAVEX als ise inital as new init state! statusLANSAVEX init is at 0!
            this.statusLANSAVEX = 0;
            this.muxSelected = 1;
            this.viewSelected = 1; 
            this.map1 = 1;
            // map2, map3 and map4 hold 4, 9 and 16 entries (2×2, 3×3, 4×4), each starting in the
            // order 1..n.
            this.map2 = new int[4] { 1, 2, 3, 4 };
            this.map3 = new int[9] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
            this.map4 = new int[16] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
            numberCamerasConnected = 0;
            isMUXSelectedAlarmed = false;
            // A new empty list replaces the old one, so a reference to the previous list held
            // elsewhere keeps its contents.
            this.listGatewayConnected = new List<Item>();
            this.indexServerSelectedAlarmed = 0;
        }
    }
}
