using UnityEngine;

/// <summary>
/// Chooses the enemy lineup and base level for a stage and writes them into the shared battle
/// state. Every stage ends up in GuaiwuShezhi, so the level rules live in one place.
/// </summary>
public class DiRen : MonoBehaviour
{


    /// <summary>
    /// Static handle so other scripts can reach this component without a scene lookup. It is set in
    /// Awake, so it is null until this object has woken. If several instances exist, the last one
    /// to wake wins.
    /// </summary>
    public static DiRen direnScirpt;


    public void Awake()
    {
        // Anything that calls through direnScirpt must run after this Awake.
        direnScirpt=this;
    }

 

    
    //点到普通关卡的情况
    public void PuTongGuanQia(int guanqiaID)
    {

        // Main stages run from 1 to 300. Any other id matches no case, so nothing is written and
        // the previous stage's lineup and level stay in the battle state. Stages come in blocks of
        // ten: five with a single monster in slot 0 and zeros elsewhere, then five with a full
        // lineup of five. Within a block the base level mostly rises by 0.5 per stage.
        switch (guanqiaID)
        {
            case 1:

                // The early stages pass negative base levels. After GuaiwuShezhi's adjustment they
                // can be lower still. For example, -15 becomes -25 once the special realm progress
                // is past 30.
                GuaiwuShezhi(3010003, 0, 0, 0, 0, -15);
                break;

            case 2:

                GuaiwuShezhi(3010004, 3010006, 0, 0, 0,-14);
                break;



            case 3:

                GuaiwuShezhi(3010004, 3010002, 3010006, 0, 0, -13);

                break;
            case 4:

                GuaiwuShezhi(3010004, 3010002, 3010006, 3010005, 0, -12);
                break;

            case 5:

                GuaiwuShezhi(3010004, 3010002, 3010006, 3010005, 3010006, -11);
                break;

            case 6:

                GuaiwuShezhi(3010003, 3010005, 3010006, 3010002, 3010004, -10);

                break;
            case 7:

                GuaiwuShezhi(3010003, 3010005, 3010006, 3010002, 3010004, -9);

                break;

                case 8:

                GuaiwuShezhi(3010003, 3010005, 3010006, 3010002, 3010004, -7);

                break;
                case 9:

                GuaiwuShezhi(3010003, 3010005, 3010006, 3010002, 3010004, -6);

                break;
                case 10:

                // This base level is 1.2, so the on-screen text shows the decimal as well.
                GuaiwuShezhi(3010003, 3010005, 3010006, 3010002, 3010004, 1.2f);

                break;

                case 11:

                // The single-monster stages pass 0 for every unused slot. GuaiwuShezhi copies all
                // five ids, so the zeros are written into slots 1 to 4 as they are.
                GuaiwuShezhi(3010006, 0,0, 0, 0, 10);

                break;
                case 12:

                GuaiwuShezhi(3010006, 0,0, 0, 0, 12);

                break;
                case 13:

                GuaiwuShezhi(3010006, 0,0, 0, 0, 15);

                break;
                case 14:

                GuaiwuShezhi(3010006, 0,0, 0, 0, 18);

                break;
                case 15:

                GuaiwuShezhi(3010006, 0,0, 0, 0, 20);

                break;

                case 16:

                // The first five-monster lineup with an id from the 302 range. From here the
                // lineups mix id ranges.
                GuaiwuShezhi(3010004, 3010005, 3010001,3010006, 3020002, 5);

                break;
                case 17:

                GuaiwuShezhi(3010004, 3010005, 3010001,3010006, 3020002, 5.5f);

                break;

                case 18:

                GuaiwuShezhi(3010004, 3010005, 3010001,3010006, 3020002, 5.8f);

                break;
                case 19:

                GuaiwuShezhi(3010004, 3010005, 3010001,3010006, 3020002, 6);

                break;
                case 20:

                GuaiwuShezhi(3010004, 3010005, 3010001,3010006, 3020002, 6.5f);

                break;

                case 21:

                GuaiwuShezhi(3020001,0,0,0,0, 28);

                break;
                case 22:

                GuaiwuShezhi(3020001,0,0,0,0, 28.5f);

                break;

                case 23:

                GuaiwuShezhi(3020001,0,0,0,0, 29);

                break;
                case 24:

                GuaiwuShezhi(3020001,0,0,0,0, 29.5f);

                break;
                case 25:

                GuaiwuShezhi(3020001,0,0,0,0, 30);

                break;

                case 26:

                GuaiwuShezhi(3010003, 3010005, 3010002,3020001, 3020002, 18);

                break;
                case 27:

                GuaiwuShezhi(3010003, 3010005, 3010002,3020001, 3020002, 18.5f);

                break;
                case 28:

                GuaiwuShezhi(3010003, 3010005, 3010002,3020001, 3020002, 19);

                break;
                case 29:

                GuaiwuShezhi(3010003, 3010005, 3010002,3020001, 3020002, 19.5f);

                break;
                case 30:

                GuaiwuShezhi(3010003, 3010005, 3010002,3020001, 3020002, 20);

                break;
              

                case 31:

                GuaiwuShezhi(3020008,0,0,0,0, 36);

                break;
                case 32:

                GuaiwuShezhi(3020008,0,0,0,0, 36.5f);

                break;
                case 33:

                GuaiwuShezhi(3020008,0,0,0,0, 37);

                break;
                case 34:

                GuaiwuShezhi(3020008,0,0,0,0, 37.5f);

                break;
                case 35:

                GuaiwuShezhi(3020008,0,0,0,0, 38);

                break;

                case 36:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 23);

                break;
                case 37:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 23.5f);

                break;
                case 38:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 24);

                break;
                case 39:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 24.5f);

                break;
                case 40:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 25);

                break;



                case 41:

                GuaiwuShezhi(3020008,0,0,0,0, 42);

                break;
                case 42:

                GuaiwuShezhi(3020008,0,0,0,0, 42.5f);

                break;
                case 43:

                GuaiwuShezhi(3020008,0,0,0,0, 43);

                break;
                case 44:

                GuaiwuShezhi(3020008,0,0,0,0, 43.5f);

                break;
                case 45:

                GuaiwuShezhi(3020008,0,0,0,0,44);

                break;

                case 46:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 28);

                break;
                case 47:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 28.5f);

                break;
                case 48:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 29);

                break;
                case 49:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 29.5f);

                break;
                case 50:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 30);

                break;

                case 51:

                GuaiwuShezhi(3020009,0,0,0,0, 50);

                break;
                case 52:

                GuaiwuShezhi(3020009,0,0,0,0, 50.5f);

                break;
                case 53:

                GuaiwuShezhi(3020009,0,0,0,0, 51);

                break;
                case 54:

                GuaiwuShezhi(3020009,0,0,0,0, 51.5f);

                break;
                case 55:

                GuaiwuShezhi(3020009,0,0,0,0, 52);

                break;

                case 56:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3020001, 32);

                break;
                case 57:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3020001, 32.5f);

                break;
                case 58:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3020001, 33);

                break;
                case 59:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3020001, 33.5f);

                break;
                case 60:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3020001, 34);

                break;


                case 61:

                GuaiwuShezhi(3030002,0,0,0,0, 57);

                break;
                case 62:

                GuaiwuShezhi(3030002,0,0,0,0, 57.5f);

                break;
                 case 63:

                GuaiwuShezhi(3030002,0,0,0,0, 58);

                break;
                case 64:

                GuaiwuShezhi(3030002,0,0,0,0, 58.5f);

                break;
                case 65:

                GuaiwuShezhi(3030002,0,0,0,0, 59);

                break;

                case 66:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 39);

                break;
                case 67:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 39.5f);

                break;
                case 68:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 40);

                break;
                case 69:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 41.5f);

                break;
                case 70:

                 GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 42);

                break;

              
                case 71:

                GuaiwuShezhi(3020009,0,0,0,0, 60);

                break;
                case 72:

                GuaiwuShezhi(3020009,0,0,0,0, 60.5f);

                break;
                case 73:

                GuaiwuShezhi(3020009,0,0,0,0, 61);

                break;
                case 74:

                GuaiwuShezhi(3020009,0,0,0,0, 61.5f);

                break;
                case 75:

                GuaiwuShezhi(3020009,0,0,0,0, 62);

                break;

                case 76:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 44);

                break;
                case 77:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 44.5f);

                break;
                case 78:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 45);

                break;
                case 79:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 45.5f);

                break;
                case 80:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 46);

                break;

                case 81:

                GuaiwuShezhi(3030001,0,0,0,0, 63);

                break;
                case 82:

                GuaiwuShezhi(3030001,0,0,0,0, 63.5f);

                break;
                case 83:

                GuaiwuShezhi(3030001,0,0,0,0, 64);

                break;
                case 84:

                GuaiwuShezhi(3030001,0,0,0,0, 64.5f);

                break;
                case 85:

                GuaiwuShezhi(3030001,0,0,0,0, 65);

                break;

                case 86:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 48);

                break;
                case 87:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 48.5f);

                break;
                case 88:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 49);

                break;
                case 89:

                GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 49.5f);

                break;
                case 90:

                 GuaiwuShezhi(3020010, 3020007, 3020003,3030001, 3020002, 50);

                break;

                case 91:

                GuaiwuShezhi(3030008,0,0,0,0, 67);

                break;
                case 92:

                GuaiwuShezhi(3030008,0,0,0,0, 67.5f);

                break;
                case 93:

                GuaiwuShezhi(3030008,0,0,0,0, 68);

                break;
                case 94:

                GuaiwuShezhi(3030008,0,0,0,0, 68.5f);

                break;
                case 95:

                GuaiwuShezhi(3030008,0,0,0,0, 69);

                break;

                case 96:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 54);

                break;
                case 97:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 54.5f);

                break;
                case 98:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 55);

                break;
                case 99:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 55.5f);

                break;
                case 100:

                GuaiwuShezhi(3020005, 3010005, 3020003,3020008, 3010004, 56);

                break;

                case 101:

                GuaiwuShezhi(3030008,0,0,0,0, 71);

                break;
                case 102:

                GuaiwuShezhi(3030008,0,0,0,0, 71.5f);

                break;
                case 103:

                GuaiwuShezhi(3030008,0,0,0,0, 72);

                break;
                case 104:

                GuaiwuShezhi(3030008,0,0,0,0, 72.5f);

                break;
                case 105:

                GuaiwuShezhi(3030008,0,0,0,0, 73);

                break;

                case 106:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 48);

                break;
                case 107:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 48.5f);

                break;
                case 108:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 49);

                break;
                case 109:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 49.5f);

                break;
                case 110:

                GuaiwuShezhi(3020005, 3010005, 3010002,3020009, 3020008, 50);

                break;

                case 111:

                GuaiwuShezhi(3030009,0,0,0,0, 65);

                break;
                case 112:

                GuaiwuShezhi(3030009,0,0,0,0, 65.5f);

                break;
                case 113:

                GuaiwuShezhi(3030009,0,0,0,0, 66);

                break;
                case 114:

                GuaiwuShezhi(3030009,0,0,0,0, 66.5f);

                break;
                case 115:

                GuaiwuShezhi(3030009,0,0,0,0, 67);

                break;

                case 116:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 52);

                break;
                case 117:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 52.5f);

                break;
                case 118:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 53);

                break;
                case 119:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 53.5f);

                break;
                case 120:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 54);

                break;

              
                case 121:

                GuaiwuShezhi(3030002,0,0,0,0, 69);

                break;
                case 122:

                GuaiwuShezhi(3030002,0,0,0,0, 69.5f);

                break;
                case 123:

                GuaiwuShezhi(3030002,0,0,0,0, 70);

                break;
                case 124:

                GuaiwuShezhi(3030002,0,0,0,0, 70.5f);

                break;
                case 125:

                GuaiwuShezhi(3030002,0,0,0,0, 71);

                break;

                case 126:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 56);

                break;
                case 127:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 56.5f);

                break;
                case 128:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 57);

                break;
                case 129:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 57.5f);

                break;
                case 130:

                 GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 58);

                break;

                case 131:

                GuaiwuShezhi(3020009,0,0,0,0, 73);

                break;
                case 132:

                GuaiwuShezhi(3020009,0,0,0,0, 73.5f);

                break;
                case 133:

                GuaiwuShezhi(3020009,0,0,0,0, 74);

                break;
                case 134:

                GuaiwuShezhi(3020009,0,0,0,0, 74.5f);

                break;
                case 135:

                GuaiwuShezhi(3020009,0,0,0,0, 75);

                break;

                case 136:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 60);

                break;
                case 137:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 60.5f);

                break;
                case 138:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 61);

                break;
                case 139:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 61.5f);

                break;
                case 140:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 62);

                break;

                case 141:

                GuaiwuShezhi(3030001,0,0,0,0, 76);

                break;
                case 142:

                GuaiwuShezhi(3030001,0,0,0,0, 76.5f);

                break;
                case 143:

                GuaiwuShezhi(3030001,0,0,0,0, 77);

                break;
                case 144:

                GuaiwuShezhi(3030001,0,0,0,0, 77.5f);

                break;
                case 145:

                GuaiwuShezhi(3030001,0,0,0,0, 78);

                break;

                case 146:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 63);

                break;
                case 147:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 63.5f);

                break;
                case 148:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 64);

                break;
                case 149:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 64.5f);

                break;
                case 150:

                 GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 65);

                break;

                case 151:

                GuaiwuShezhi(3030008,0,0,0,0, 79);

                break;
                case 152:

                GuaiwuShezhi(3030008,0,0,0,0, 79.5f);

                break;
                case 153:

                GuaiwuShezhi(3030008,0,0,0,0, 80);

                break;
                case 154:

                GuaiwuShezhi(3030008,0,0,0,0, 80.5f);

                break;
                case 155:

                GuaiwuShezhi(3030008,0,0,0,0, 81);

                break;

                case 156:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 66);

                break;
                case 157:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 66.5f);

                break;
                case 158:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 67);

                break;
                case 159:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 67.5f);

                break;
                case 160:

                 GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 68);

                break;

                case 161:

                GuaiwuShezhi(3030009,0,0,0,0, 82);

                break;
                case 162:

                GuaiwuShezhi(3030009,0,0,0,0, 82.5f);

                break;
                case 163:

                GuaiwuShezhi(3030009,0,0,0,0, 83);

                break;
                case 164:

                GuaiwuShezhi(3030009,0,0,0,0, 83.5f);

                break;
                case 165:

                GuaiwuShezhi(3030009,0,0,0,0, 84);

                break;

                case 166:

                GuaiwuShezhi(3030006, 3020007, 3020003,3020009, 3030001, 69);

                break;
                case 167:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 69.5f);

                break;
                case 168:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 70);

                break;
                case 169:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 70.5f);

                break;
                case 170:

                 GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 71);

                break;

                case 171:

                GuaiwuShezhi(3030009,0,0,0,0, 85);

                break;
                case 172:

                GuaiwuShezhi(3030009,0,0,0,0, 85.5f);

                break;
                case 173:

                GuaiwuShezhi(3030009,0,0,0,0, 86);

                break;
                case 174:

                GuaiwuShezhi(3030009,0,0,0,0, 86.5f);

                break;
                case 175:

                GuaiwuShezhi(3030009,0,0,0,0, 87);

                break;

                case 176:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 72);

                break;
                case 177:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 72.5f);

                break;
                case 178:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 73);

                break;
                case 179:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 73.5f);

                break;
                case 180:

                 GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 74);

                break;

              
                case 181:

                GuaiwuShezhi(3030002,0,0,0,0, 88);

                break;
                case 182:

                GuaiwuShezhi(3030002,0,0,0,0, 88.5f);

                break;
                case 183:

                GuaiwuShezhi(3030002,0,0,0,0, 89);

                break;
                case 184:

                GuaiwuShezhi(3030002,0,0,0,0, 89.5f);

                break;
                case 185:

                GuaiwuShezhi(3030002,0,0,0,0, 90);

                break;

                case 186:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 75);

                break;
                case 187:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 75.5f);

                break;
                case 188:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 76);

                break;
                case 189:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 76.5f);

                break;
                case 190:

                 GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 77);

                break;

                case 191:

                GuaiwuShezhi(3020009,0,0,0,0, 91);

                break;
                case 192:

                GuaiwuShezhi(3020009,0,0,0,0, 91.5f);

                break;
                case 193:

                GuaiwuShezhi(3020009,0,0,0,0, 92);

                break;
                case 194:

                GuaiwuShezhi(3020009,0,0,0,0, 92.5f);

                break;
                case 195:

                GuaiwuShezhi(3020009,0,0,0,0, 93);

                break;

                case 196:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 78);

                break;
                case 197:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 78.5f);

                break;
                case 198:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 79);

                break;
                case 199:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 79.5f);

                break;
                case 200:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 80);

                break;

                case 201:

                GuaiwuShezhi(3030001,0,0,0,0, 94);

                break;
                case 202:

                GuaiwuShezhi(3030001,0,0,0,0, 94.5f);

                break;
                case 203:

                GuaiwuShezhi(3030001,0,0,0,0, 95);

                break;
                case 204:

                GuaiwuShezhi(3030001,0,0,0,0, 95.5f);

                break;
                case 205:

                GuaiwuShezhi(3030001,0,0,0,0, 96);

                break;

                case 206:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 81);

                break;
                case 207:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 81.5f);

                break;
                case 208:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 82);

                break;
                case 209:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 82.5f);

                break;
                case 210:

                 GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 83);

                break;

                case 211:

                GuaiwuShezhi(3030008,0,0,0,0, 97);

                break;
                case 212:

                GuaiwuShezhi(3030008,0,0,0,0, 97.5f);

                break;
                case 213:

                GuaiwuShezhi(3030008,0,0,0,0, 98);

                break;
                case 214:

                GuaiwuShezhi(3030008,0,0,0,0, 98.5f);

                break;
                case 215:

                GuaiwuShezhi(3030008,0,0,0,0, 99);

                break;

                case 216:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 84);

                break;
                case 217:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 84.5f);

                break;
                case 218:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 85);

                break;
                case 219:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 85.5f);

                break;
                case 220:

                 GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 86);

                break;

              
                case 221:

                GuaiwuShezhi(3030009,0,0,0,0, 100);

                break;
                case 222:

                GuaiwuShezhi(3030009,0,0,0,0, 100.5f);

                break;
                case 223:

                GuaiwuShezhi(3030009,0,0,0,0, 101);

                break;
                case 224:

                GuaiwuShezhi(3030009,0,0,0,0, 101.5f);

                break;
                case 225:

                GuaiwuShezhi(3030009,0,0,0,0, 102);

                break;

                case 226:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 87);

                break;
                case 227:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 87.5f);

                break;
                case 228:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 88);

                break;
                case 229:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 88.5f);

                break;
                case 230:

                 GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 89);

                break;

                case 231:

                GuaiwuShezhi(3030002,0,0,0,0, 103);

                break;
                case 232:

                GuaiwuShezhi(3030002,0,0,0,0, 103.5f);

                break;
                case 233:

                GuaiwuShezhi(3030002,0,0,0,0, 104);

                break;
                case 234:

                GuaiwuShezhi(3030002,0,0,0,0, 104.5f);

                break;
                case 235:

                GuaiwuShezhi(3030002,0,0,0,0, 105);

                break;

                case 236:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 90);

                break;
                case 237:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 90.5f);

                break;
                case 238:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 91);

                break;
                case 239:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 91.5f);

                break;
                case 240:

                 GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 92);

                break;

                case 241:

                GuaiwuShezhi(3020009,0,0,0,0, 106);

                break;
                case 242:

                GuaiwuShezhi(3020009,0,0,0,0, 106.5f);

                break;
                case 243:

                GuaiwuShezhi(3020009,0,0,0,0, 107);

                break;
                case 244:

                GuaiwuShezhi(3020009,0,0,0,0, 107.5f);

                break;
                case 245:

                GuaiwuShezhi(3020009,0,0,0,0, 108);

                break;

                case 246:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 93);

                break;
                case 247:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 93.5f);

                break;
                case 248:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 94);

                break;
                case 249:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 94.5f);

                break;
                case 250:

                 GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 95);

                break;

                case 251:

                GuaiwuShezhi(3030001,0,0,0,0, 109);

                break;
                case 252:

                GuaiwuShezhi(3030001,0,0,0,0, 109.5f);

                break;
                case 253:

                GuaiwuShezhi(3030001,0,0,0,0, 110);

                break;
                case 254:

                GuaiwuShezhi(3030001,0,0,0,0, 111.5f);

                break;
                case 255:

                GuaiwuShezhi(3030001,0,0,0,0, 112);

                break;

                case 256:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 96);

                break;
                case 257:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 96.5f);

                break;
                case 258:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 97);

                break;
                case 259:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 97.5f);

                break;
                case 260:

                 GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 98);

                break;

                case 261:

                GuaiwuShezhi(3030008,0,0,0,0, 113);

                break;
                case 262:

                GuaiwuShezhi(3030008,0,0,0,0, 113.5f);

                break;
                case 263:

                GuaiwuShezhi(3030008,0,0,0,0, 114);

                break;
                case 264:

                GuaiwuShezhi(3030008,0,0,0,0, 114.5f);

                break;
                case 265:

                GuaiwuShezhi(3030008,0,0,0,0, 115);

                break;

                case 266:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 99);

                break;
                case 267:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 99.5f);

                break;
                case 268:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 100);

                break;
                case 269:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 100.5f);

                break;
                case 270:

                GuaiwuShezhi(3020005, 3030004, 3020004,3020009, 3030006, 101);

                break;

              
                case 271:

                GuaiwuShezhi(3030009,0,0,0,0, 116);

                break;
                case 272:

                GuaiwuShezhi(3030009,0,0,0,0, 116.5f);

                break;
                case 273:

                GuaiwuShezhi(3030009,0,0,0,0, 117);

                break;
                case 274:

                GuaiwuShezhi(3030009,0,0,0,0, 117.5f);
                
                break;
                case 275:

                GuaiwuShezhi(3030009,0,0,0,0, 118);

                break;

                case 276:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 102);

                break;
                case 277:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 102.5f);

                break;
                case 278:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 103);

                break;
                case 279:

                GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 103.5f);

                break;
                case 280:

                 GuaiwuShezhi(3030006, 3020007, 3020004,3030009, 3020008, 104);

                break;

                case 281:

                GuaiwuShezhi(3030002,0,0,0,0, 119);

                break;
                case 282:

                GuaiwuShezhi(3030002,0,0,0,0, 119.5f);

                break;
                case 283:

                GuaiwuShezhi(3030002,0,0,0,0, 120);
                
                break;
                case 284:

                GuaiwuShezhi(3030002,0,0,0,0, 120.5f);
                
                break;
                case 285:

                GuaiwuShezhi(3030002,0,0,0,0, 121);

                break;

                case 286:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 105);

                break;
                case 287:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 105.5f);

                break;
                case 288:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 106);

                break;
                case 289:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 106.5f);

                break;
                case 290:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 107);

                break;

              
                case 291:

                GuaiwuShezhi(3020009,0,0,0,0,122);

                break;
                case 292:

                GuaiwuShezhi(3020009,0,0,0,0,122.5f);

                break;
                case 293:

                GuaiwuShezhi(3020009,0,0,0,0,123);

                break;
                case 294:

                GuaiwuShezhi(3020009,0,0,0,0,123.5f);

                break;
                case 295:

                GuaiwuShezhi(3020009,0,0,0,0,124);

                break;

                case 296:

                GuaiwuShezhi(3020010, 3020007, 3030004,3030001, 3030002, 108);

                break;
                case 297:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 108.5f);

                break;
                case 298:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 109);

                break;
                case 299:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 109.5f);

                break;
                case 300:

                GuaiwuShezhi(3030006, 3020007, 3030003,3020009, 3030001, 110);

                break;


        }


    }





    //点云中界的情况
    public void YunZhongJieGuanqia(int guanqiaid)
    {


        // Writes to the Unity console every time a special realm stage is set up.
        print("云中界的怪物存储了");


        // Special realm stages run from 0 to 47. Any other id leaves the previous lineup in place.
        // Every special realm stage fills slot 0 only, and its base level climbs by about 2 per
        // stage in the later range.
        switch (guanqiaid)
        {

            case 0:

                // Stage 0 passes a base level of 0, so the stored level is only the progress
                // adjustment GuaiwuShezhi adds.
                GuaiwuShezhi(3010001, 0, 0, 0, 0,0);
                break;
            case 1:

                GuaiwuShezhi(3010006, 0, 0, 0, 0,15);
                break;

            case 2:

                GuaiwuShezhi(3020001, 0, 0, 0, 0,22);
                break;

            case 3:

                GuaiwuShezhi(3010001, 0, 0, 0, 0,30);
                break;
            case 4:

                GuaiwuShezhi(3010006, 0, 0,0, 0, 40);
                break;

            case 5:

                GuaiwuShezhi(3020001, 0, 0, 0, 0, 42);
                break;

            case 6:

                GuaiwuShezhi(3020009, 0, 0, 0,0, 43);
                break;


            case 7:

                GuaiwuShezhi(3020002, 0, 0, 0,0, 45);
                break;


            case 8:

                GuaiwuShezhi(3020008, 0, 0, 0,0, 50);
                break;

            case 9:

                GuaiwuShezhi(3020009, 0, 0, 0,0, 55);
                break;


            case 10:

                GuaiwuShezhi(3020002, 0, 0,0, 0, 60);
                break;

            case 11:

                GuaiwuShezhi(3020008,0, 0, 0, 0, 65);
                break;

            case 12:

                GuaiwuShezhi(3030010, 0,0, 0, 0, 70);
                break;


            case 13:

                GuaiwuShezhi(3030009, 0, 0, 0,0, 73);
                break;


            case 14:

                GuaiwuShezhi(3030008, 0, 0, 0,0, 75);
                break;

            case 15:

                GuaiwuShezhi(3030010,0, 0, 0,0, 77);
                break;


            case 16:

                GuaiwuShezhi(3030009,0, 0, 0,0, 79);
                break;


            case 17:

                GuaiwuShezhi(3030008,0, 0,0, 0, 81);
                break;

            case 18:

                GuaiwuShezhi(3030010,0, 0, 0, 0, 83);
                break;


            case 19:

                GuaiwuShezhi(3030009, 0, 0, 0,0, 85);
                break;


            case 20:

                GuaiwuShezhi(3030008, 0, 0, 0,0, 87);
                break;

            case 21:

                GuaiwuShezhi(3030010, 0, 0, 0,0, 89);
                break;


            case 22:

                GuaiwuShezhi(3030009, 0, 0, 0, 0, 91);
                break;


            case 23:

                GuaiwuShezhi(3030008, 0, 0, 0, 0, 93);
                break;
            case 24:

                GuaiwuShezhi(3030010, 0, 0, 0, 0, 95);
                break;
            case 25:

                GuaiwuShezhi(3030009, 0, 0, 0,0, 97);
                break;
            case 26:

                GuaiwuShezhi(3030008, 0,0, 0, 0, 99);
                break;
            case 27:

                GuaiwuShezhi(3030010, 0, 0, 0,0, 101);
                break;
            case 28:

                GuaiwuShezhi(3030009, 0, 0, 0, 0, 103);
                break;
            case 29:

                GuaiwuShezhi(3030008, 0, 0, 0,0, 105);
                break;


            case 30:

                GuaiwuShezhi(3030010, 0, 0, 0,0, 107);
                break;

            case 31:

                GuaiwuShezhi(3030009, 0, 0,0,0, 109);
                break;


            case 32:

                GuaiwuShezhi(3030008,0, 0, 0, 0, 111);
                break;


            case 33:

                GuaiwuShezhi(3040004,0, 0, 0,0, 113);
                break;

            case 34:

                GuaiwuShezhi(3040003, 0, 0, 0,0, 115);
                break;


            case 35:

                GuaiwuShezhi(3040005, 0, 0,0, 0, 120);
                break;

            case 36:

                GuaiwuShezhi(3040004,0, 0, 0, 0, 122);
                break;


            case 37:

                GuaiwuShezhi(3040003, 0, 0, 0,0,124);
                break;


            case 38:

                GuaiwuShezhi(3040005, 0, 0, 0,0, 126);
                break;

            case 39:

                GuaiwuShezhi(3040004, 0, 0, 0, 0, 128);
                break;


            case 40:

                GuaiwuShezhi(3040003, 0, 0, 0,0,130);
                break;


            case 41:

                GuaiwuShezhi(3040005, 0, 0,0, 0, 132);
                break;

            case 42:

                GuaiwuShezhi(3040004, 0, 0, 0, 0, 134);
                break;


            case 43:

                GuaiwuShezhi(3040003, 0, 0, 0,0, 136);
                break;


            case 44:

                GuaiwuShezhi(3040005, 0, 0, 0, 0, 138);
                break;
            case 45:

                GuaiwuShezhi(3040004,0, 0, 0,0, 140);
                break;


            case 46:

                GuaiwuShezhi(3040003, 0, 0,0, 0, 142);
                break;


            case 47:

                GuaiwuShezhi(3040005, 0, 0,0, 0, 144);
                break;


        }




    }


    /// <summary>
    /// Writes five monster ids and a single level into ZhanDouChuShi1's arrays, then shows that
    /// level on screen. All five slots get the same level, including slots whose id is 0.
    /// ZhanDouChuShi1.zhandoushuchuScipts must already be set. Both guaiwuids and taweidengjis must
    /// hold at least 5 entries, or the writes throw IndexOutOfRangeException. The level is adjusted
    /// before anything is stored, so the arrays and the text always agree.
    /// </summary>
    public void GuaiwuShezhi(int id0, int id1, int id2, int id3, int id4,float level)
    {

        // This single reference supplies both the mode checked below and the arrays written at the
        // end.
        ZhanDouChuShi1 zhandouChushi = ZhanDouChuShi1.zhandoushuchuScipts;

        //判断是不是在云中界
        if (zhandouChushi.moshi == 1)
        {

            // In mode 1 the level goes up with main stage progress. Progress up to 100 adds
            // nothing, 101 to 200 adds 8, 201 to 300 adds 10, and anything above 300 adds 15. For
            // example, a base of 50 with progress 250 is stored as 60. The bounds are exclusive
            // below and inclusive above, so progress 200 still gets +8. The progress is read again
            // for each comparison rather than once.
            if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 100 && ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 200)
            {
                // +8 band, for progress 101 to 200.
                level = level+8;
            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 200 && ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 300)
            {
                // +10 band, for progress 201 to 300.
                level = level+ 10;

            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 300)
            {
                // +15 band, for progress above 300. There is no upper limit.
                level = level+15;

            }




        }
        else  //不在云中界
        {

            // In any other mode, special realm progress above 30 lowers the level by 10. Progress
            // of exactly 30 leaves it unchanged. For example, main stage 100 with a base of 56
            // drops to 46. Nothing clamps the result, so it can go below zero.
            if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() > 30)
            {

                level = level - 10;



            }




        }





        // All five slots are written on every call. That way a single-monster stage clears any
        // lineup left by an earlier five-monster stage.
        for (int i = 0; i < 5; i++)
        {

            switch (i)
            {
                case 0:

                    // Slot order follows the parameter order, so id0 is always slot 0.
                    zhandouChushi.guaiwuids[i] = id0;

                    // The level already includes the mode adjustment above, so every slot gets the
                    // adjusted value.
                    zhandouChushi.taweidengjis[i] = level;

                    break;

                case 1:

                    zhandouChushi.guaiwuids[i] = id1;

                    zhandouChushi.taweidengjis[i] = level;

                    break;


                case 2:

                    zhandouChushi.guaiwuids[i] = id2;

                    zhandouChushi.taweidengjis[i] = level;

                    break;

                case 3:

                    zhandouChushi.guaiwuids[i] = id3;

                    zhandouChushi.taweidengjis[i] = level;

                    break;

                case 4:

                    zhandouChushi.guaiwuids[i] = id4;

                    zhandouChushi.taweidengjis[i] = level;

                    break;

            }

        }
        //设置挑战文本信息
        JieMian.jiemian.tiaozhanGuaiwuLevelText.text="" + level;

    }




}
