/*
 * Turns a chosen stage number into a lineup of five enemy ids and one level, and loads them into
 * the shared battle setup. PuTongGuanQia and YunZhongJieGuanqia are fixed lookup tables, and each
 * matched case ends in one call to Diaoyong2. Diaoyong2 shifts the base level by progress values
 * read from ShuXingDuQu, picking the rule from ZhanDouChuShi1's moshi. It then writes the ids and
 * the adjusted level into that object's guaiwuids and taweidengjis slots 0 to 4 and shows the
 * level on a JieMian label. The static instances of ZhanDouChuShi1, ShuXingDuQu and JieMian must
 * be set before any call.
 */
using UnityEngine;

/// <summary>
/// Keeps no per-battle state of its own; every value it works out is written straight into the
/// static instances of other components.
/// </summary>
public class DiRen : MonoBehaviour
{


    /// <summary>
    /// Static handle that lets other scripts reach this component without a scene reference. It is
    /// null until Awake runs, and if more than one DiRen wakes, the last one overwrites the earlier
    /// reference.
    /// </summary>
    public static DiRen direnScirpt;


    /// <summary>
    /// Unity runs Awake on objects active at scene load before any Start, so callers that read
    /// direnScirpt from their own Start find it already set.
    /// </summary>
    public void Awake()
    {
        direnScirpt=this;
    }

 

    
    //点到普通关卡的情况
    public void PuTongGuanQia(int guanqiaID)
    {

        // Only stage numbers 1 to 300 are handled, each by one hard-coded call, and the switch has
        // no default. For 0, negatives or anything above 300 no call runs, so guaiwuids,
        // taweidengjis and the level label keep what the previous call left, and whatever reads
        // them next sees the old lineup.
        switch (guanqiaID)
        {
            case 1:

                // Each call passes five ids in slot order plus a base level, and a 0 id is copied
                // into its slot like any other value because Diaoyong2 does not check it. Trace
                // for stage 1, with moshi not 1 and YunZhongJieGuanqiaDuqu at 10: slot 0 gets
                // 3010003, slots 1 to 4 get 0, and all five levels and the label become -15.
                Diaoyong2(3010003, 0, 0, 0, 0, -15);
                break;

            case 2:

                // Stages 2 to 5 fill one more slot each. Stage 2 uses two slots, stage 3 three,
                // stage 4 four and stage 5 all five, while the base rises by one per stage from
                // -14 to -11.
                Diaoyong2(3010004, 3010006, 0, 0, 0,-14);
                break;



            case 3:

                Diaoyong2(3010004, 3010002, 3010006, 0, 0, -13);

                break;
            case 4:

                Diaoyong2(3010004, 3010002, 3010006, 3010005, 0, -12);
                break;

            case 5:

                // Negative bases pass through without clamping. If YunZhongJieGuanqiaDuqu returns
                // more than 30 while moshi is not 1, this stage's -11 becomes -21 in every slot.
                Diaoyong2(3010004, 3010002, 3010006, 3010005, 3010006, -11);
                break;

            case 6:

                // Stages 6 to 10 reuse one five-id lineup in the same order and differ only in
                // level: -10, -9, -7, -6 and 1.2. Diaoyong2 keeps argument order, so reordering
                // ids here changes the guaiwuids index each one lands in.
                Diaoyong2(3010003, 3010005, 3010006, 3010002, 3010004, -10);

                break;
            case 7:

                Diaoyong2(3010003, 3010005, 3010006, 3010002, 3010004, -9);

                break;

                case 8:

                Diaoyong2(3010003, 3010005, 3010006, 3010002, 3010004, -7);

                break;
                case 9:

                Diaoyong2(3010003, 3010005, 3010006, 3010002, 3010004, -6);

                break;
                case 10:

                // A fractional base stays a float through the adjustment. With moshi 1 and
                // PutongGuanqiaDuqu at 150, 1.2 becomes 9.2, and that one value goes into all five
                // level slots.
                Diaoyong2(3010003, 3010005, 3010006, 3010002, 3010004, 1.2f);

                break;

                case 11:

                // Stages 11 to 15 put one id in slot 0 and zeros in the other four, with bases 10,
                // 12, 15, 18 and 20.
                Diaoyong2(3010006, 0,0, 0, 0, 10);

                break;
                case 12:

                Diaoyong2(3010006, 0,0, 0, 0, 12);

                break;
                case 13:

                Diaoyong2(3010006, 0,0, 0, 0, 15);

                break;
                case 14:

                Diaoyong2(3010006, 0,0, 0, 0, 18);

                break;
                case 15:

                Diaoyong2(3010006, 0,0, 0, 0, 20);

                break;

                case 16:

                // Stages 16 to 20 return to a full five-id lineup with bases 5 to 6.5. These are
                // below the bases of stages 11 to 15, so the base is not ordered by stage number
                // and each value comes only from this table.
                Diaoyong2(3010004, 3010005, 3010001,3010006, 3020002, 5);

                break;
                case 17:

                Diaoyong2(3010004, 3010005, 3010001,3010006, 3020002, 5.5f);

                break;

                case 18:

                Diaoyong2(3010004, 3010005, 3010001,3010006, 3020002, 5.8f);

                break;
                case 19:

                Diaoyong2(3010004, 3010005, 3010001,3010006, 3020002, 6);

                break;
                case 20:

                Diaoyong2(3010004, 3010005, 3010001,3010006, 3020002, 6.5f);

                break;

                case 21:

                // From stage 21 on, the table mostly runs in blocks of five stages that share ids,
                // alternating between a single-id block and a five-id block. Within a block the
                // base usually rises by 0.5 per stage, as here from 28 to 30.
                Diaoyong2(3020001,0,0,0,0, 28);

                break;
                case 22:

                Diaoyong2(3020001,0,0,0,0, 28.5f);

                break;

                case 23:

                Diaoyong2(3020001,0,0,0,0, 29);

                break;
                case 24:

                Diaoyong2(3020001,0,0,0,0, 29.5f);

                break;
                case 25:

                Diaoyong2(3020001,0,0,0,0, 30);

                break;

                case 26:

                // Stages 26 to 30 use five ids with bases 18 to 20, below the single-id block just
                // before them.
                Diaoyong2(3010003, 3010005, 3010002,3020001, 3020002, 18);

                break;
                case 27:

                Diaoyong2(3010003, 3010005, 3010002,3020001, 3020002, 18.5f);

                break;
                case 28:

                Diaoyong2(3010003, 3010005, 3010002,3020001, 3020002, 19);

                break;
                case 29:

                Diaoyong2(3010003, 3010005, 3010002,3020001, 3020002, 19.5f);

                break;
                case 30:

                Diaoyong2(3010003, 3010005, 3010002,3020001, 3020002, 20);

                break;
              

                case 31:

                // Stages 31 to 35 place 3020008 alone with bases 36 to 38. The same id comes back
                // alone at 41 to 45 with bases 42 to 44.
                Diaoyong2(3020008,0,0,0,0, 36);

                break;
                case 32:

                Diaoyong2(3020008,0,0,0,0, 36.5f);

                break;
                case 33:

                Diaoyong2(3020008,0,0,0,0, 37);

                break;
                case 34:

                Diaoyong2(3020008,0,0,0,0, 37.5f);

                break;
                case 35:

                Diaoyong2(3020008,0,0,0,0, 38);

                break;

                case 36:

                // Stages 36 to 40 use five ids with 3020008 in the fourth slot and bases 23 to 25.
                // The same lineup returns at 76 to 80 and at 96 to 100 with higher bases.
                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 23);

                break;
                case 37:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 23.5f);

                break;
                case 38:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 24);

                break;
                case 39:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 24.5f);

                break;
                case 40:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 25);

                break;



                case 41:

                Diaoyong2(3020008,0,0,0,0, 42);

                break;
                case 42:

                Diaoyong2(3020008,0,0,0,0, 42.5f);

                break;
                case 43:

                Diaoyong2(3020008,0,0,0,0, 43);

                break;
                case 44:

                Diaoyong2(3020008,0,0,0,0, 43.5f);

                break;
                case 45:

                Diaoyong2(3020008,0,0,0,0,44);

                break;

                case 46:

                // Stages 46 to 50 use a lineup with 3020009 and 3020008 in the last two slots and
                // bases 28 to 30. Stages 106 to 110 repeat it at 48 to 50.
                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 28);

                break;
                case 47:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 28.5f);

                break;
                case 48:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 29);

                break;
                case 49:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 29.5f);

                break;
                case 50:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 30);

                break;

                case 51:

                // Stages 51 to 55 place 3020009 alone with bases 50 to 52. That id returns alone
                // at 71 to 75, 131 to 135, 191 to 195, 241 to 245 and 291 to 295.
                Diaoyong2(3020009,0,0,0,0, 50);

                break;
                case 52:

                Diaoyong2(3020009,0,0,0,0, 50.5f);

                break;
                case 53:

                Diaoyong2(3020009,0,0,0,0, 51);

                break;
                case 54:

                Diaoyong2(3020009,0,0,0,0, 51.5f);

                break;
                case 55:

                Diaoyong2(3020009,0,0,0,0, 52);

                break;

                case 56:

                // Stages 56 to 60 differ from 36 to 40 only in the last slot, 3020001 in place of
                // 3010004, with bases 32 to 34.
                Diaoyong2(3020005, 3010005, 3020003,3020008, 3020001, 32);

                break;
                case 57:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3020001, 32.5f);

                break;
                case 58:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3020001, 33);

                break;
                case 59:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3020001, 33.5f);

                break;
                case 60:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3020001, 34);

                break;


                case 61:

                // Stages 61 to 65 place 3030002 alone with bases 57 to 59. It is reused alone at
                // 121 to 125, 181 to 185, 231 to 235 and 281 to 285.
                Diaoyong2(3030002,0,0,0,0, 57);

                break;
                case 62:

                Diaoyong2(3030002,0,0,0,0, 57.5f);

                break;
                 case 63:

                Diaoyong2(3030002,0,0,0,0, 58);

                break;
                case 64:

                Diaoyong2(3030002,0,0,0,0, 58.5f);

                break;
                case 65:

                Diaoyong2(3030002,0,0,0,0, 59);

                break;

                case 66:

                // Stages 66 to 70 use a lineup led by 3020010 with bases 39, 39.5, 40, 41.5 and
                // 42. Stages 86 to 90 repeat it at 48 to 50.
                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 39);

                break;
                case 67:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 39.5f);

                break;
                case 68:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 40);

                break;
                case 69:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 41.5f);

                break;
                case 70:

                 Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 42);

                break;

              
                case 71:

                // Stages 71 to 75 use 3020009 alone again, now with bases 60 to 62.
                Diaoyong2(3020009,0,0,0,0, 60);

                break;
                case 72:

                Diaoyong2(3020009,0,0,0,0, 60.5f);

                break;
                case 73:

                Diaoyong2(3020009,0,0,0,0, 61);

                break;
                case 74:

                Diaoyong2(3020009,0,0,0,0, 61.5f);

                break;
                case 75:

                Diaoyong2(3020009,0,0,0,0, 62);

                break;

                case 76:

                // Stages 76 to 80 repeat the 36 to 40 lineup with bases 44 to 46.
                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 44);

                break;
                case 77:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 44.5f);

                break;
                case 78:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 45);

                break;
                case 79:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 45.5f);

                break;
                case 80:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 46);

                break;

                case 81:

                // Stages 81 to 85 place 3030001 alone with bases 63 to 65. It returns alone at 141
                // to 145, 201 to 205 and 251 to 255.
                Diaoyong2(3030001,0,0,0,0, 63);

                break;
                case 82:

                Diaoyong2(3030001,0,0,0,0, 63.5f);

                break;
                case 83:

                Diaoyong2(3030001,0,0,0,0, 64);

                break;
                case 84:

                Diaoyong2(3030001,0,0,0,0, 64.5f);

                break;
                case 85:

                Diaoyong2(3030001,0,0,0,0, 65);

                break;

                case 86:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 48);

                break;
                case 87:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 48.5f);

                break;
                case 88:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 49);

                break;
                case 89:

                Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 49.5f);

                break;
                case 90:

                 Diaoyong2(3020010, 3020007, 3020003,3030001, 3020002, 50);

                break;

                case 91:

                // Stages 91 to 95 place 3030008 alone with bases 67 to 69. Stages 101 to 105 use
                // the same id with bases 71 to 73.
                Diaoyong2(3030008,0,0,0,0, 67);

                break;
                case 92:

                Diaoyong2(3030008,0,0,0,0, 67.5f);

                break;
                case 93:

                Diaoyong2(3030008,0,0,0,0, 68);

                break;
                case 94:

                Diaoyong2(3030008,0,0,0,0, 68.5f);

                break;
                case 95:

                Diaoyong2(3030008,0,0,0,0, 69);

                break;

                case 96:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 54);

                break;
                case 97:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 54.5f);

                break;
                case 98:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 55);

                break;
                case 99:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 55.5f);

                break;
                case 100:

                Diaoyong2(3020005, 3010005, 3020003,3020008, 3010004, 56);

                break;

                case 101:

                Diaoyong2(3030008,0,0,0,0, 71);

                break;
                case 102:

                Diaoyong2(3030008,0,0,0,0, 71.5f);

                break;
                case 103:

                Diaoyong2(3030008,0,0,0,0, 72);

                break;
                case 104:

                Diaoyong2(3030008,0,0,0,0, 72.5f);

                break;
                case 105:

                Diaoyong2(3030008,0,0,0,0, 73);

                break;

                case 106:

                // Stages 106 to 110 repeat the 46 to 50 lineup with bases 48 to 50.
                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 48);

                break;
                case 107:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 48.5f);

                break;
                case 108:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 49);

                break;
                case 109:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 49.5f);

                break;
                case 110:

                Diaoyong2(3020005, 3010005, 3010002,3020009, 3020008, 50);

                break;

                case 111:

                // Stages 111 to 115 place 3030009 alone with bases 65 to 67, lower than the 71 to
                // 73 of stages 101 to 105.
                Diaoyong2(3030009,0,0,0,0, 65);

                break;
                case 112:

                Diaoyong2(3030009,0,0,0,0, 65.5f);

                break;
                case 113:

                Diaoyong2(3030009,0,0,0,0, 66);

                break;
                case 114:

                Diaoyong2(3030009,0,0,0,0, 66.5f);

                break;
                case 115:

                Diaoyong2(3030009,0,0,0,0, 67);

                break;

                case 116:

                // Stages 116 to 120 start a lineup led by 3030006 with 3030001 last and bases 52
                // to 54. The table reuses it more than any other five-id lineup, at 176 to 180,
                // 206 to 210, 216 to 220, 246 to 250, 286 to 290 and 297 to 300.
                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 52);

                break;
                case 117:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 52.5f);

                break;
                case 118:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 53);

                break;
                case 119:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 53.5f);

                break;
                case 120:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 54);

                break;

              
                case 121:

                Diaoyong2(3030002,0,0,0,0, 69);

                break;
                case 122:

                Diaoyong2(3030002,0,0,0,0, 69.5f);

                break;
                case 123:

                Diaoyong2(3030002,0,0,0,0, 70);

                break;
                case 124:

                Diaoyong2(3030002,0,0,0,0, 70.5f);

                break;
                case 125:

                Diaoyong2(3030002,0,0,0,0, 71);

                break;

                case 126:

                // Stages 126 to 130 start the lineup 3020010, 3020007, 3030004, 3030001, 3030002
                // with bases 56 to 58. It is reused at 186 to 190, 226 to 230, 256 to 260 and for
                // stage 296.
                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 56);

                break;
                case 127:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 56.5f);

                break;
                case 128:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 57);

                break;
                case 129:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 57.5f);

                break;
                case 130:

                 Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 58);

                break;

                case 131:

                Diaoyong2(3020009,0,0,0,0, 73);

                break;
                case 132:

                Diaoyong2(3020009,0,0,0,0, 73.5f);

                break;
                case 133:

                Diaoyong2(3020009,0,0,0,0, 74);

                break;
                case 134:

                Diaoyong2(3020009,0,0,0,0, 74.5f);

                break;
                case 135:

                Diaoyong2(3020009,0,0,0,0, 75);

                break;

                case 136:

                // Stages 136 to 140 start a lineup led by 3020005 with 3030006 last and bases 60
                // to 62. It returns at 196 to 200 and 266 to 270.
                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 60);

                break;
                case 137:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 60.5f);

                break;
                case 138:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 61);

                break;
                case 139:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 61.5f);

                break;
                case 140:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 62);

                break;

                case 141:

                Diaoyong2(3030001,0,0,0,0, 76);

                break;
                case 142:

                Diaoyong2(3030001,0,0,0,0, 76.5f);

                break;
                case 143:

                Diaoyong2(3030001,0,0,0,0, 77);

                break;
                case 144:

                Diaoyong2(3030001,0,0,0,0, 77.5f);

                break;
                case 145:

                Diaoyong2(3030001,0,0,0,0, 78);

                break;

                case 146:

                // Stages 146 to 150 start the lineup 3030006, 3020007, 3020004, 3030009, 3020008
                // with bases 63 to 65. It returns at 156 to 160, 167 to 170, 236 to 240 and 276 to
                // 280.
                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 63);

                break;
                case 147:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 63.5f);

                break;
                case 148:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 64);

                break;
                case 149:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 64.5f);

                break;
                case 150:

                 Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 65);

                break;

                case 151:

                Diaoyong2(3030008,0,0,0,0, 79);

                break;
                case 152:

                Diaoyong2(3030008,0,0,0,0, 79.5f);

                break;
                case 153:

                Diaoyong2(3030008,0,0,0,0, 80);

                break;
                case 154:

                Diaoyong2(3030008,0,0,0,0, 80.5f);

                break;
                case 155:

                Diaoyong2(3030008,0,0,0,0, 81);

                break;

                case 156:

                // Stages 156 to 160 repeat the 146 to 150 lineup with bases 66 to 68.
                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 66);

                break;
                case 157:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 66.5f);

                break;
                case 158:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 67);

                break;
                case 159:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 67.5f);

                break;
                case 160:

                 Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 68);

                break;

                case 161:

                // Stages 161 to 165 place 3030009 alone with bases 82 to 84, and stages 171 to 175
                // continue with the same id at 85 to 87.
                Diaoyong2(3030009,0,0,0,0, 82);

                break;
                case 162:

                Diaoyong2(3030009,0,0,0,0, 82.5f);

                break;
                case 163:

                Diaoyong2(3030009,0,0,0,0, 83);

                break;
                case 164:

                Diaoyong2(3030009,0,0,0,0, 83.5f);

                break;
                case 165:

                Diaoyong2(3030009,0,0,0,0, 84);

                break;

                case 166:

                // Stage 166 passes the lineup 3030006, 3020007, 3020003, 3020009, 3030001 with
                // base 69. Stages 167 to 170 pass the 146 to 150 lineup from 69.5 to 71, so these
                // two halves of the block fill different ids.
                Diaoyong2(3030006, 3020007, 3020003,3020009, 3030001, 69);

                break;
                case 167:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 69.5f);

                break;
                case 168:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 70);

                break;
                case 169:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 70.5f);

                break;
                case 170:

                 Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 71);

                break;

                case 171:

                Diaoyong2(3030009,0,0,0,0, 85);

                break;
                case 172:

                Diaoyong2(3030009,0,0,0,0, 85.5f);

                break;
                case 173:

                Diaoyong2(3030009,0,0,0,0, 86);

                break;
                case 174:

                Diaoyong2(3030009,0,0,0,0, 86.5f);

                break;
                case 175:

                Diaoyong2(3030009,0,0,0,0, 87);

                break;

                case 176:

                // Stages 176 to 180 repeat the 116 to 120 lineup with bases 72 to 74.
                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 72);

                break;
                case 177:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 72.5f);

                break;
                case 178:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 73);

                break;
                case 179:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 73.5f);

                break;
                case 180:

                 Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 74);

                break;

              
                case 181:

                Diaoyong2(3030002,0,0,0,0, 88);

                break;
                case 182:

                Diaoyong2(3030002,0,0,0,0, 88.5f);

                break;
                case 183:

                Diaoyong2(3030002,0,0,0,0, 89);

                break;
                case 184:

                Diaoyong2(3030002,0,0,0,0, 89.5f);

                break;
                case 185:

                Diaoyong2(3030002,0,0,0,0, 90);

                break;

                case 186:

                // Stages 186 to 190 repeat the 126 to 130 lineup with bases 75 to 77.
                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 75);

                break;
                case 187:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 75.5f);

                break;
                case 188:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 76);

                break;
                case 189:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 76.5f);

                break;
                case 190:

                 Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 77);

                break;

                case 191:

                // Stages 191 to 195 place 3020009 alone with bases 91 to 93.
                Diaoyong2(3020009,0,0,0,0, 91);

                break;
                case 192:

                Diaoyong2(3020009,0,0,0,0, 91.5f);

                break;
                case 193:

                Diaoyong2(3020009,0,0,0,0, 92);

                break;
                case 194:

                Diaoyong2(3020009,0,0,0,0, 92.5f);

                break;
                case 195:

                Diaoyong2(3020009,0,0,0,0, 93);

                break;

                case 196:

                // Stages 196 to 200 repeat the 136 to 140 lineup with bases 78 to 80.
                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 78);

                break;
                case 197:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 78.5f);

                break;
                case 198:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 79);

                break;
                case 199:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 79.5f);

                break;
                case 200:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 80);

                break;

                case 201:

                Diaoyong2(3030001,0,0,0,0, 94);

                break;
                case 202:

                Diaoyong2(3030001,0,0,0,0, 94.5f);

                break;
                case 203:

                Diaoyong2(3030001,0,0,0,0, 95);

                break;
                case 204:

                Diaoyong2(3030001,0,0,0,0, 95.5f);

                break;
                case 205:

                Diaoyong2(3030001,0,0,0,0, 96);

                break;

                case 206:

                // Stages 206 to 210 and 216 to 220 both use the 116 to 120 lineup, with bases 81
                // to 83 and 84 to 86.
                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 81);

                break;
                case 207:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 81.5f);

                break;
                case 208:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 82);

                break;
                case 209:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 82.5f);

                break;
                case 210:

                 Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 83);

                break;

                case 211:

                // Stages 211 to 215 place 3030008 alone with bases 97 to 99.
                Diaoyong2(3030008,0,0,0,0, 97);

                break;
                case 212:

                Diaoyong2(3030008,0,0,0,0, 97.5f);

                break;
                case 213:

                Diaoyong2(3030008,0,0,0,0, 98);

                break;
                case 214:

                Diaoyong2(3030008,0,0,0,0, 98.5f);

                break;
                case 215:

                Diaoyong2(3030008,0,0,0,0, 99);

                break;

                case 216:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 84);

                break;
                case 217:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 84.5f);

                break;
                case 218:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 85);

                break;
                case 219:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 85.5f);

                break;
                case 220:

                 Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 86);

                break;

              
                case 221:

                // Stages 221 to 225 place 3030009 alone with bases 100 to 102, the first single-id
                // bases above 100 in this table.
                Diaoyong2(3030009,0,0,0,0, 100);

                break;
                case 222:

                Diaoyong2(3030009,0,0,0,0, 100.5f);

                break;
                case 223:

                Diaoyong2(3030009,0,0,0,0, 101);

                break;
                case 224:

                Diaoyong2(3030009,0,0,0,0, 101.5f);

                break;
                case 225:

                Diaoyong2(3030009,0,0,0,0, 102);

                break;

                case 226:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 87);

                break;
                case 227:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 87.5f);

                break;
                case 228:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 88);

                break;
                case 229:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 88.5f);

                break;
                case 230:

                 Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 89);

                break;

                case 231:

                Diaoyong2(3030002,0,0,0,0, 103);

                break;
                case 232:

                Diaoyong2(3030002,0,0,0,0, 103.5f);

                break;
                case 233:

                Diaoyong2(3030002,0,0,0,0, 104);

                break;
                case 234:

                Diaoyong2(3030002,0,0,0,0, 104.5f);

                break;
                case 235:

                Diaoyong2(3030002,0,0,0,0, 105);

                break;

                case 236:

                // Stages 236 to 240 repeat the 146 to 150 lineup with bases 90 to 92.
                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 90);

                break;
                case 237:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 90.5f);

                break;
                case 238:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 91);

                break;
                case 239:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 91.5f);

                break;
                case 240:

                 Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 92);

                break;

                case 241:

                Diaoyong2(3020009,0,0,0,0, 106);

                break;
                case 242:

                Diaoyong2(3020009,0,0,0,0, 106.5f);

                break;
                case 243:

                Diaoyong2(3020009,0,0,0,0, 107);

                break;
                case 244:

                Diaoyong2(3020009,0,0,0,0, 107.5f);

                break;
                case 245:

                Diaoyong2(3020009,0,0,0,0, 108);

                break;

                case 246:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 93);

                break;
                case 247:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 93.5f);

                break;
                case 248:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 94);

                break;
                case 249:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 94.5f);

                break;
                case 250:

                 Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 95);

                break;

                case 251:

                // Stages 251 to 255 place 3030001 alone with bases 109, 109.5, 110, 111.5 and 112.
                Diaoyong2(3030001,0,0,0,0, 109);

                break;
                case 252:

                Diaoyong2(3030001,0,0,0,0, 109.5f);

                break;
                case 253:

                Diaoyong2(3030001,0,0,0,0, 110);

                break;
                case 254:

                Diaoyong2(3030001,0,0,0,0, 111.5f);

                break;
                case 255:

                Diaoyong2(3030001,0,0,0,0, 112);

                break;

                case 256:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 96);

                break;
                case 257:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 96.5f);

                break;
                case 258:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 97);

                break;
                case 259:

                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 97.5f);

                break;
                case 260:

                 Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 98);

                break;

                case 261:

                // Stages 261 to 265 place 3030008 alone with bases 113 to 115.
                Diaoyong2(3030008,0,0,0,0, 113);

                break;
                case 262:

                Diaoyong2(3030008,0,0,0,0, 113.5f);

                break;
                case 263:

                Diaoyong2(3030008,0,0,0,0, 114);

                break;
                case 264:

                Diaoyong2(3030008,0,0,0,0, 114.5f);

                break;
                case 265:

                Diaoyong2(3030008,0,0,0,0, 115);

                break;

                case 266:

                // Stages 266 to 270 repeat the 136 to 140 lineup with bases 99 to 101.
                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 99);

                break;
                case 267:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 99.5f);

                break;
                case 268:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 100);

                break;
                case 269:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 100.5f);

                break;
                case 270:

                Diaoyong2(3020005, 3030004, 3020004,3020009, 3030006, 101);

                break;

              
                case 271:

                // Stages 271 to 275 place 3030009 alone with bases 116 to 118.
                Diaoyong2(3030009,0,0,0,0, 116);

                break;
                case 272:

                Diaoyong2(3030009,0,0,0,0, 116.5f);

                break;
                case 273:

                Diaoyong2(3030009,0,0,0,0, 117);

                break;
                case 274:

                Diaoyong2(3030009,0,0,0,0, 117.5f);
                
                break;
                case 275:

                Diaoyong2(3030009,0,0,0,0, 118);

                break;

                case 276:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 102);

                break;
                case 277:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 102.5f);

                break;
                case 278:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 103);

                break;
                case 279:

                Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 103.5f);

                break;
                case 280:

                 Diaoyong2(3030006, 3020007, 3020004,3030009, 3020008, 104);

                break;

                case 281:

                // Stages 281 to 285 place 3030002 alone with bases 119 to 121.
                Diaoyong2(3030002,0,0,0,0, 119);

                break;
                case 282:

                Diaoyong2(3030002,0,0,0,0, 119.5f);

                break;
                case 283:

                Diaoyong2(3030002,0,0,0,0, 120);
                
                break;
                case 284:

                Diaoyong2(3030002,0,0,0,0, 120.5f);
                
                break;
                case 285:

                Diaoyong2(3030002,0,0,0,0, 121);

                break;

                case 286:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 105);

                break;
                case 287:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 105.5f);

                break;
                case 288:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 106);

                break;
                case 289:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 106.5f);

                break;
                case 290:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 107);

                break;

              
                case 291:

                // Stages 291 to 295 place 3020009 alone with bases 122 to 124, the highest bases
                // in this table.
                Diaoyong2(3020009,0,0,0,0,122);

                break;
                case 292:

                Diaoyong2(3020009,0,0,0,0,122.5f);

                break;
                case 293:

                Diaoyong2(3020009,0,0,0,0,123);

                break;
                case 294:

                Diaoyong2(3020009,0,0,0,0,123.5f);

                break;
                case 295:

                Diaoyong2(3020009,0,0,0,0,124);

                break;

                case 296:

                // Stage 296 passes the 126 to 130 lineup at 108. Stages 297 to 300 pass the 116 to
                // 120 lineup from 108.5 to 110, which is the highest base given to a five-id
                // lineup here.
                Diaoyong2(3020010, 3020007, 3030004,3030001, 3030002, 108);

                break;
                case 297:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 108.5f);

                break;
                case 298:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 109);

                break;
                case 299:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 109.5f);

                break;
                case 300:

                Diaoyong2(3030006, 3020007, 3030003,3020009, 3030001, 110);

                break;


        }


    }





    //点云中界的情况
    public void YunZhongJieGuanqia(int guanqiaid)
    {


        // The log line runs before the switch, so it prints even when the id matches no case and
        // nothing is stored.
        print("云中界的怪物存储了");


        // Only ids 0 to 47 are handled, and with no default any other value leaves the previous
        // battle data in place. Every entry here passes one id in slot 0 and zeros in slots 1 to
        // 4.
        switch (guanqiaid)
        {

            case 0:

                // Entry 0 has base 0. With moshi 1 and PutongGuanqiaDuqu at 250 it becomes 10;
                // otherwise it stays 0, or becomes -10 when YunZhongJieGuanqiaDuqu is above 30.
                Diaoyong2(3010001, 0, 0, 0, 0,0);
                break;
            case 1:

                // Entries 1 to 11 raise the base in uneven steps: 15, 22, 30, 40, 42, 43, 45, 50,
                // 55, 60 and 65.
                Diaoyong2(3010006, 0, 0, 0, 0,15);
                break;

            case 2:

                Diaoyong2(3020001, 0, 0, 0, 0,22);
                break;

            case 3:

                Diaoyong2(3010001, 0, 0, 0, 0,30);
                break;
            case 4:

                Diaoyong2(3010006, 0, 0,0, 0, 40);
                break;

            case 5:

                Diaoyong2(3020001, 0, 0, 0, 0, 42);
                break;

            case 6:

                Diaoyong2(3020009, 0, 0, 0,0, 43);
                break;


            case 7:

                Diaoyong2(3020002, 0, 0, 0,0, 45);
                break;


            case 8:

                Diaoyong2(3020008, 0, 0, 0,0, 50);
                break;

            case 9:

                Diaoyong2(3020009, 0, 0, 0,0, 55);
                break;


            case 10:

                Diaoyong2(3020002, 0, 0,0, 0, 60);
                break;

            case 11:

                Diaoyong2(3020008,0, 0, 0, 0, 65);
                break;

            case 12:

                // Entries 12 to 32 cycle through 3030010, 3030009 and 3030008 in that order. After
                // the jump from 70 to 73 the base rises by 2 per entry, reaching 111 at entry 32.
                Diaoyong2(3030010, 0,0, 0, 0, 70);
                break;


            case 13:

                Diaoyong2(3030009, 0, 0, 0,0, 73);
                break;


            case 14:

                Diaoyong2(3030008, 0, 0, 0,0, 75);
                break;

            case 15:

                Diaoyong2(3030010,0, 0, 0,0, 77);
                break;


            case 16:

                Diaoyong2(3030009,0, 0, 0,0, 79);
                break;


            case 17:

                Diaoyong2(3030008,0, 0,0, 0, 81);
                break;

            case 18:

                Diaoyong2(3030010,0, 0, 0, 0, 83);
                break;


            case 19:

                Diaoyong2(3030009, 0, 0, 0,0, 85);
                break;


            case 20:

                Diaoyong2(3030008, 0, 0, 0,0, 87);
                break;

            case 21:

                Diaoyong2(3030010, 0, 0, 0,0, 89);
                break;


            case 22:

                Diaoyong2(3030009, 0, 0, 0, 0, 91);
                break;


            case 23:

                Diaoyong2(3030008, 0, 0, 0, 0, 93);
                break;
            case 24:

                Diaoyong2(3030010, 0, 0, 0, 0, 95);
                break;
            case 25:

                Diaoyong2(3030009, 0, 0, 0,0, 97);
                break;
            case 26:

                Diaoyong2(3030008, 0,0, 0, 0, 99);
                break;
            case 27:

                Diaoyong2(3030010, 0, 0, 0,0, 101);
                break;
            case 28:

                Diaoyong2(3030009, 0, 0, 0, 0, 103);
                break;
            case 29:

                Diaoyong2(3030008, 0, 0, 0,0, 105);
                break;


            case 30:

                Diaoyong2(3030010, 0, 0, 0,0, 107);
                break;

            case 31:

                Diaoyong2(3030009, 0, 0,0,0, 109);
                break;


            case 32:

                Diaoyong2(3030008,0, 0, 0, 0, 111);
                break;


            case 33:

                // Entries 33 to 47 cycle through 3040004, 3040003 and 3040005. The bases are 113
                // and 115, then 120 at entry 35, rising by 2 per entry to 144 at entry 47.
                Diaoyong2(3040004,0, 0, 0,0, 113);
                break;

            case 34:

                Diaoyong2(3040003, 0, 0, 0,0, 115);
                break;


            case 35:

                Diaoyong2(3040005, 0, 0,0, 0, 120);
                break;

            case 36:

                Diaoyong2(3040004,0, 0, 0, 0, 122);
                break;


            case 37:

                Diaoyong2(3040003, 0, 0, 0,0,124);
                break;


            case 38:

                Diaoyong2(3040005, 0, 0, 0,0, 126);
                break;

            case 39:

                Diaoyong2(3040004, 0, 0, 0, 0, 128);
                break;


            case 40:

                Diaoyong2(3040003, 0, 0, 0,0,130);
                break;


            case 41:

                Diaoyong2(3040005, 0, 0,0, 0, 132);
                break;

            case 42:

                Diaoyong2(3040004, 0, 0, 0, 0, 134);
                break;


            case 43:

                Diaoyong2(3040003, 0, 0, 0,0, 136);
                break;


            case 44:

                Diaoyong2(3040005, 0, 0, 0, 0, 138);
                break;
            case 45:

                Diaoyong2(3040004,0, 0, 0,0, 140);
                break;


            case 46:

                Diaoyong2(3040003, 0, 0,0, 0, 142);
                break;


            case 47:

                // Entry 47 is the last handled id; 48 and above leave the switch after the log
                // line has already printed.
                Diaoyong2(3040005, 0, 0,0, 0, 144);
                break;


        }




    }


    /// <summary>
    /// Shared writer for both tables: it adjusts the base level once, then stores the five ids and
    /// that single level into the battle setup object. Afterwards the label shows the level through
    /// string concatenation with the float's default formatting, so 28.5 shows as 28.5 and 30 as
    /// 30. level is passed by value, so changes here never reach the caller.
    /// </summary>
    public void Diaoyong2(int id0, int id1, int id2, int id3, int id4,float level)
    {

        // Read once into a local. If zhandoushuchuScipts is still null, the moshi access below
        // throws NullReferenceException before anything is written, so that component must set its
        // static first.
        ZhanDouChuShi1 zhandouChushi = ZhanDouChuShi1.zhandoushuchuScipts;

        //判断是不是在云中界
        if (zhandouChushi.moshi == 1)
        {

            // With moshi 1, the base rises by bands of the PutongGuanqiaDuqu value, read again for
            // each comparison. Above 100 up to 200 adds 8, above 200 up to 300 adds 10, above 300
            // adds 15, and 100 or below adds nothing. For example, base 42 with a reading of 200
            // becomes 50, and with 201 it becomes 52.
            if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 100 && ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 200)
            {
                level = level+8;
            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 200 && ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() <= 300)
            {
                level = level+ 10;

            }
            else if (ShuXingDuQu.shuxingduqu.PutongGuanqiaDuqu() > 300)
            {
                // There is no upper band, so any reading above 300 adds the same 15, the largest
                // shift this branch makes.
                level = level+15;

            }




        }
        else  //不在云中界
        {

            // For any other moshi, a YunZhongJieGuanqiaDuqu value above 30 lowers the base by 10,
            // and 30 or below leaves it as is. There is no lower clamp, so stage 1's -15 becomes
            // -25.
            if (ShuXingDuQu.shuxingduqu.YunZhongJieGuanqiaDuqu() > 30)
            {

                level = level - 10;



            }




        }





        // The level is final before this loop, so all five taweidengjis entries get the same
        // value, including slots whose id is 0. Both arrays need at least five elements; otherwise
        // index 4 throws IndexOutOfRangeException after slots 0 to 3 are already overwritten and
        // the label is not updated.
        for (int i = 0; i < 5; i++)
        {

            // Each pass picks the parameter whose number matches i, so id0 lands at index 0 and
            // id4 at index 4, and argument order in the tables is slot order.
            switch (i)
            {
                case 0:

                    zhandouChushi.guaiwuids[i] = id0;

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
