using System.Windows.Forms;

namespace MemoDesc
{
    /// <summary>
    /// Time-current curve tables read by every curve selector (51, 51N, 51GS, 67, 67N, 51Q and
    /// the coordination chart), the list of base-current origins of the paralleling boxes and the
    /// 50V/51V/67V voltage-restraint curve.
    /// </summary>
    public partial class Form_principal : Form
    {
        // Index of the "Personalizado" curve in every curve selector.
        //   0 .. curva_personalizada - 1 : formula curves, constants in tab_constant_curvas
        //   curva_personalizada          : the user types alfa, beta, delta and k
        //   curva_personalizada + 1      : "TEMPO DEFINIDO"; the calculations keep k = 1,
        //                                  alfa = 0, beta = 0, delta = 0 there, so t = dt
        //   22 .. 62                     : tabulated curves tab_constant_kyle_101 .. _202
        //                                  (the "case 22" .. "case 62" of the selectors)
        // Not a const, because the code reads it as "this.curva_personalizada".
        private readonly int curva_personalizada = 20;

        // Names listed by every curve selector (InicializaComboBox_Curvas), in index order. A
        // tabulated curve is named by its Kyle/Cooper (Eaton) recloser curve number; in brackets
        // the equivalent hydraulic / Form 3A curve, from the cross reference in Eaton reference
        // data R280-91-34 (200, 201 and 202 have none).
        private readonly string[] tab_curvas = new string[]
        {
            "IEC - Normalmente Inversa (NI)",                   //  0
            "IEC - Muito Inversa (MI)",                         //  1
            "IEC - Extremamente Inversa (EI)",                  //  2
            "IEC - Inversa Longa (IL)",                         //  3
            "IEC - Inversa de Tempo Curto",                     //  4
            "IEEE - Moderadamente Inversa",                     //  5
            "IEEE - Muito Inversa",                             //  6
            "IEEE - Extremamente Inversa",                      //  7
            "ANSI - Normalmente Inversa",                       //  8
            "ANSI - Inversa de Tempo Curto",                    //  9
            "ANSI - Extremamente Inversa de Tempo Curto",       // 10
            "ANSI - Inversa Longa",                             // 11
            "ANSI - Muito Inversa Longa",                       // 12
            "ANSI - Extremamente Inversa Longa",                // 13
            "US U1 - Moderadamente Inversa",                    // 14
            "US U2 - Inversa",                                  // 15
            "US U3 - Muito Inversa",                            // 16
            "US U4 - Extremamente Inversa",                     // 17
            "US U5 - Inversa de Tempo Curto",                   // 18
            "US CO2 - Inversa de Tempo Curto",                  // 19
            "Personalizado",                                    // 20 = curva_personalizada
            "TEMPO DEFINIDO",                                   // 21 = curva_personalizada + 1
            "KYLE 101 (A)",                                     // 22
            "KYLE 102 (1)",                                     // 23
            "KYLE 103 (17)",                                    // 24
            "KYLE 104 (N)",                                     // 25
            "KYLE 105 (R)",                                     // 26
            "KYLE 106 (4)",                                     // 27
            "KYLE 107 (L)",                                     // 28
            "KYLE 111 (8*)",                                    // 29
            "KYLE 112 (15)",                                    // 30
            "KYLE 113 (8)",                                     // 31
            "KYLE 114 (5)",                                     // 32
            "KYLE 115 (P)",                                     // 33
            "KYLE 116 (D)",                                     // 34
            "KYLE 117 (B)",                                     // 35
            "KYLE 118 (M)",                                     // 36
            "KYLE 119 (14)",                                    // 37
            "KYLE 120 (Y)",                                     // 38
            "KYLE 121 (G)",                                     // 39
            "KYLE 122 (H)",                                     // 40
            "KYLE 131 (9)",                                     // 41
            "KYLE 132 (E)",                                     // 42
            "KYLE 133 (C)",                                     // 43
            "KYLE 134 (Z)",                                     // 44
            "KYLE 135 (2)",                                     // 45
            "KYLE 136 (6)",                                     // 46
            "KYLE 137 (V)",                                     // 47
            "KYLE 138 (W)",                                     // 48
            "KYLE 139 (16)",                                    // 49
            "KYLE 140 (3)",                                     // 50
            "KYLE 141 (11)",                                    // 51
            "KYLE 142 (13)",                                    // 52
            "KYLE 151 (18)",                                    // 53
            "KYLE 152 (7)",                                     // 54
            "KYLE 161 (T)",                                     // 55
            "KYLE 162 (K fase)",                                // 56
            "KYLE 163 (F)",                                     // 57
            "KYLE 164 (J)",                                     // 58
            "KYLE 165 (K terra)",                               // 59
            "KYLE 200",                                         // 60
            "KYLE 201",                                         // 61
            "KYLE 202",                                         // 62
        };

        // Constants of the formula curves, one row per selector index (0 .. curva_personalizada
        // + 1). Columns: 0 = alfa, 1 = beta, 2 = delta, 3 = k of
        //     t = k * dt / (M^alfa - beta) + delta * dt        (M = I / pickup, dt = time dial)
        // The values are text copied into the alfa/beta/delta/k boxes and parsed later with
        // Convert.ToDouble in the system culture, which the program requires to be pt-BR (see the
        // warning in Form_principal_Load): hence the decimal comma.
        // Sources of the published constants:
        //   IEC NI, MI, EI, IL and IEEE MI, VI, EI: IEC 60255-151 / IEEE C37.112 (constants table
        //     as given in the Toshiba GRE200 manual and the ABB 615 series technical manual).
        //   IEC short time inverse, ANSI normal inverse and ANSI long time inverse / very inverse /
        //     extremely inverse: ABB 615 series technical manual, "Curve parameters for ANSI and
        //     IEC IDMT curves".
        //   ANSI short time inverse and short time extremely inverse: ABB "PCD Control Protection
        //     Curves", table 2 (the PCD applies its dial as (14n - 5) / 9; here dt is that factor).
        //   US U1 to U5: U.S. curves of the SEL relays (SEL-351).
        //   US CO2: Toshiba GRE200 manual, table 2.2-1.
        private readonly string[,] tab_constant_curvas = new string[,]
        {
            //  alfa     beta  delta      k
            { "0,02",  "1",  "0",       "0,14"    }, //  0 IEC NI
            { "1",     "1",  "0",       "13,5"    }, //  1 IEC MI
            { "2",     "1",  "0",       "80"      }, //  2 IEC EI
            { "1",     "1",  "0",       "120"     }, //  3 IEC IL
            { "0,04",  "1",  "0",       "0,05"    }, //  4 IEC tempo curto
            { "0,02",  "1",  "0,114",   "0,0515"  }, //  5 IEEE MI
            { "2",     "1",  "0,491",   "19,61"   }, //  6 IEEE VI
            { "2",     "1",  "0,1217",  "28,2"    }, //  7 IEEE EI
            { "0,02",  "1",  "0,0185",  "0,0086"  }, //  8 ANSI NI
            { "0,02",  "1",  "0,0037",  "0,00172" }, //  9 ANSI tempo curto
            { "2",     "1",  "0,005",   "1,281"   }, // 10 ANSI EI tempo curto
            { "0,02",  "1",  "0,185",   "0,086"   }, // 11 ANSI inversa longa
            { "2",     "1",  "0,712",   "28,55"   }, // 12 ANSI muito inversa longa
            { "2",     "1",  "0,25",    "64,07"   }, // 13 ANSI extremamente inversa longa
            { "0,02",  "1",  "0,0226",  "0,0104"  }, // 14 US U1
            { "2",     "1",  "0,18",    "5,95"    }, // 15 US U2
            { "2",     "1",  "0,0963",  "3,88"    }, // 16 US U3
            { "2",     "1",  "0,0352",  "5,67"    }, // 17 US U4
            { "0,02",  "1",  "0,00262", "0,00342" }, // 18 US U5
            { "0,02",  "1",  "0,01694", "0,02394" }, // 19 US CO2
            // Personalizado: never copied (the selector only unlocks the boxes); "0" is what an
            // emptied box becomes on Leave.
            { "0",     "0",  "0",       "0"       }, // 20 Personalizado
            // TEMPO DEFINIDO: the values the calculations use for this index, t = dt.
            { "0",     "0",  "0",       "1"       }, // 21 TEMPO DEFINIDO
        };

        // Origin of the base current (base power in the ANSI 32 boxes). Each entry describes what
        // the calculations take for that index:
        //   0: corrente_nominal (contracted demand / (V x 1.73 x pf)); ANSI 32: contracted demand
        //   1: in_trafo (total transformer power / (V x 1.73));    ANSI 32: pot_total_trafo
        //   2: corrente_demanda_contratada_geradores;              ANSI 32: injection demand
        //   3: corrente_geradores_total;                           ANSI 32: total generator power
        //   4: in_rush (transformer inrush current)
        // The relay 51/51N origin boxes get entries 0-1, the ANSI 32 boxes 0-3, and the
        // paralleling 67/67N, 51Q and 50Q boxes 0-4. The texts avoid "corrente"/"potência"
        // because the ANSI 32 boxes share them.
        private readonly string[] tab_origem_calculo_paralelismo = new string[]
        {
            "Demanda Contratada",
            "Nominal Total dos Transformadores",
            "Demanda Contratada de Injeção",
            "Nominal Total dos Geradores",
            "Inrush dos Transformadores",
        };

        // Voltage-restraint curve of the paralleling 50V/51V/67V, plotted with row 0 as X and row
        // 1 ("Pextron") or row 2 ("Linear") as Y, 12 points each:
        //   row 0: voltage in % of nominal;
        //   row 1: the maker's curve. No published table of its points was found, so the row is
        //          left at zero rather than invented;
        //   row 2: linear restraint, the pick-up in % of its setting: equal to the voltage %
        //          between 25 % and 100 %, 25 % below, 100 % above.
        private readonly double[,] tab_50v = new double[,]
        {
            {  0, 10, 25, 40, 50, 60, 70, 80, 90, 100, 110, 120 },
            {  0,  0,  0,  0,  0,  0,  0,  0,  0,   0,   0,   0 },
            { 25, 25, 25, 40, 50, 60, 70, 80, 90, 100, 100, 100 },
        };

        // Tabulated recloser curves (Kyle/Cooper numbering), rows of
        // { multiple of minimum trip (pickup), time in seconds at dial 1 }: the calculations
        // multiply column 0 by the pickup and column 1 by the time dial. At most 40 rows
        // (tab_constant_kyle_temp is [40, 2]); a row whose column 0 is zero is not shown.
        // No published table of points of these curves was found (the makers publish them as
        // graphs), so every table is empty rather than invented: the selector then shows an
        // empty grid.
        private readonly double[,] tab_constant_kyle_101 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_102 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_103 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_104 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_105 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_106 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_107 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_111 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_112 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_113 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_114 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_115 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_116 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_117 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_118 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_119 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_120 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_121 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_122 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_131 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_132 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_133 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_134 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_135 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_136 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_137 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_138 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_139 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_140 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_141 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_142 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_151 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_152 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_161 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_162 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_163 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_164 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_165 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_200 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_201 = new double[0, 2];
        private readonly double[,] tab_constant_kyle_202 = new double[0, 2];
    }
}
