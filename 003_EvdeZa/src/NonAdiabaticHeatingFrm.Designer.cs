using FebGui.WinForms;

namespace EvdeZa
{
    public partial class NonAdiabaticHeatingFrm
    {
        private FebEdit[] txtEpsilonAtDisconnectionTime
         {
             get
             {
                 if (_txtEpsilonAtDisconnectionTime == null)
                 {
                     _txtEpsilonAtDisconnectionTime = new FebEdit[12];
                     _txtEpsilonAtDisconnectionTime[0] = this.txt_EpsilonAtDisconnectionTime0;
                     _txtEpsilonAtDisconnectionTime[1] = this.txt_EpsilonAtDisconnectionTime1;
                     _txtEpsilonAtDisconnectionTime[2] = this.txt_EpsilonAtDisconnectionTime2;
                     _txtEpsilonAtDisconnectionTime[3] = this.txt_EpsilonAtDisconnectionTime3;
                     _txtEpsilonAtDisconnectionTime[4] = this.txt_EpsilonAtDisconnectionTime4;
                     _txtEpsilonAtDisconnectionTime[5] = this.txt_EpsilonAtDisconnectionTime5;
                     _txtEpsilonAtDisconnectionTime[6] = this.txt_EpsilonAtDisconnectionTime6;
                     _txtEpsilonAtDisconnectionTime[7] = this.txt_EpsilonAtDisconnectionTime7;
                     _txtEpsilonAtDisconnectionTime[8] = this.txt_EpsilonAtDisconnectionTime8;
                     _txtEpsilonAtDisconnectionTime[9] = this.txt_EpsilonAtDisconnectionTime9;
                     _txtEpsilonAtDisconnectionTime[10] = this.txt_EpsilonAtDisconnectionTime10;
                     _txtEpsilonAtDisconnectionTime[11] = this.txt_EpsilonAtDisconnectionTime11;
                 }
                 return _txtEpsilonAtDisconnectionTime;
             }
        }
        
        private FebEdit[] txtIadiabaticAtDisconnectionTime
        {
             get
            {
                if (_txtIadiabaticAtDisconnectionTime == null)
                {
                    _txtIadiabaticAtDisconnectionTime = new FebEdit[12];
                    _txtIadiabaticAtDisconnectionTime[0] = this.txt_IadiabaticAtDisconnectionTime0;
                    _txtIadiabaticAtDisconnectionTime[1] = this.txt_IadiabaticAtDisconnectionTime1;
                    _txtIadiabaticAtDisconnectionTime[2] = this.txt_IadiabaticAtDisconnectionTime2;
                    _txtIadiabaticAtDisconnectionTime[3] = this.txt_IadiabaticAtDisconnectionTime3;
                    _txtIadiabaticAtDisconnectionTime[4] = this.txt_IadiabaticAtDisconnectionTime4;
                    _txtIadiabaticAtDisconnectionTime[5] = this.txt_IadiabaticAtDisconnectionTime5;
                    _txtIadiabaticAtDisconnectionTime[6] = this.txt_IadiabaticAtDisconnectionTime6;
                    _txtIadiabaticAtDisconnectionTime[7] = this.txt_IadiabaticAtDisconnectionTime7;
                    _txtIadiabaticAtDisconnectionTime[8] = this.txt_IadiabaticAtDisconnectionTime8;
                    _txtIadiabaticAtDisconnectionTime[9] = this.txt_IadiabaticAtDisconnectionTime9;
                    _txtIadiabaticAtDisconnectionTime[10] = this.txt_IadiabaticAtDisconnectionTime10;
                    _txtIadiabaticAtDisconnectionTime[11] = this.txt_IadiabaticAtDisconnectionTime11;
                }
                return _txtIadiabaticAtDisconnectionTime;
            }
        }
        
        private FebEdit[] txtImaxAtDisconnectionTime
        {
            get
            {
                if (_txtImaxAtDisconnectionTime == null)
                {
                    _txtImaxAtDisconnectionTime = new FebEdit[12];
                    _txtImaxAtDisconnectionTime[0] = this.txt_ImaxAtDisconnectionTime0;
                    _txtImaxAtDisconnectionTime[1] = this.txt_ImaxAtDisconnectionTime1;
                    _txtImaxAtDisconnectionTime[2] = this.txt_ImaxAtDisconnectionTime2;
                    _txtImaxAtDisconnectionTime[3] = this.txt_ImaxAtDisconnectionTime3;
                    _txtImaxAtDisconnectionTime[4] = this.txt_ImaxAtDisconnectionTime4;
                    _txtImaxAtDisconnectionTime[5] = this.txt_ImaxAtDisconnectionTime5;
                    _txtImaxAtDisconnectionTime[6] = this.txt_ImaxAtDisconnectionTime6;
                    _txtImaxAtDisconnectionTime[7] = this.txt_ImaxAtDisconnectionTime7;
                    _txtImaxAtDisconnectionTime[8] = this.txt_ImaxAtDisconnectionTime8;
                    _txtImaxAtDisconnectionTime[9] = this.txt_ImaxAtDisconnectionTime9;
                    _txtImaxAtDisconnectionTime[10] = this.txt_ImaxAtDisconnectionTime10;
                    _txtImaxAtDisconnectionTime[11] = this.txt_ImaxAtDisconnectionTime11;
                }
                return _txtImaxAtDisconnectionTime;
            }
        }

        private FebEdit[] txtEpsilonAtK2S2divI2Time
        {
            get
            {
                if (_txtEpsilonAtK2S2divI2Time == null)
                {
                    _txtEpsilonAtK2S2divI2Time = new FebEdit[12];
                    _txtEpsilonAtK2S2divI2Time[0] = this.txt_EpsilonAtK2S2divI2Time0;
                    _txtEpsilonAtK2S2divI2Time[1] = this.txt_EpsilonAtK2S2divI2Time1;
                    _txtEpsilonAtK2S2divI2Time[2] = this.txt_EpsilonAtK2S2divI2Time2;
                    _txtEpsilonAtK2S2divI2Time[3] = this.txt_EpsilonAtK2S2divI2Time3;
                    _txtEpsilonAtK2S2divI2Time[4] = this.txt_EpsilonAtK2S2divI2Time4;
                    _txtEpsilonAtK2S2divI2Time[5] = this.txt_EpsilonAtK2S2divI2Time5;
                    _txtEpsilonAtK2S2divI2Time[6] = this.txt_EpsilonAtK2S2divI2Time6;
                    _txtEpsilonAtK2S2divI2Time[7] = this.txt_EpsilonAtK2S2divI2Time7;
                    _txtEpsilonAtK2S2divI2Time[8] = this.txt_EpsilonAtK2S2divI2Time8;
                    _txtEpsilonAtK2S2divI2Time[9] = this.txt_EpsilonAtK2S2divI2Time9;
                    _txtEpsilonAtK2S2divI2Time[10] = this.txt_EpsilonAtK2S2divI2Time10;
                    _txtEpsilonAtK2S2divI2Time[11] = this.txt_EpsilonAtK2S2divI2Time11;
                }
                return _txtEpsilonAtK2S2divI2Time;
            }
        }
        private FebEdit[] txtImaxAtK2S2divI2Time
         {
             get
             {
                 if (_txtImaxAtK2S2divI2Time == null)
                 {
                    _txtImaxAtK2S2divI2Time = new FebEdit[12];
                     _txtImaxAtK2S2divI2Time[0] = this.txt_ImaxAtK2S2divI2Time0;
                     _txtImaxAtK2S2divI2Time[1] = this.txt_ImaxAtK2S2divI2Time1;
                     _txtImaxAtK2S2divI2Time[2] = this.txt_ImaxAtK2S2divI2Time2;
                     _txtImaxAtK2S2divI2Time[3] = this.txt_ImaxAtK2S2divI2Time3;
                     _txtImaxAtK2S2divI2Time[4] = this.txt_ImaxAtK2S2divI2Time4;
                     _txtImaxAtK2S2divI2Time[5] = this.txt_ImaxAtK2S2divI2Time5;
                     _txtImaxAtK2S2divI2Time[6] = this.txt_ImaxAtK2S2divI2Time6;
                     _txtImaxAtK2S2divI2Time[7] = this.txt_ImaxAtK2S2divI2Time7;
                     _txtImaxAtK2S2divI2Time[8] = this.txt_ImaxAtK2S2divI2Time8;
                     _txtImaxAtK2S2divI2Time[9] = this.txt_ImaxAtK2S2divI2Time9;
                     _txtImaxAtK2S2divI2Time[10] = this.txt_ImaxAtK2S2divI2Time10;
                     _txtImaxAtK2S2divI2Time[11] = this.txt_ImaxAtK2S2divI2Time11;
                 }
                 return _txtImaxAtK2S2divI2Time;
             }
         }

        private FebEdit[] txtDisconnectionTimeAtImaxEqualIk
         {
             get
             {
                 if (_txtDisconnectionTimeAtImaxEqualIk == null)
                 {
                     _txtDisconnectionTimeAtImaxEqualIk = new FebEdit[12];
                     _txtDisconnectionTimeAtImaxEqualIk[0] = this.txt_DisconnectionTimeAtImaxEqualIk0;
                     _txtDisconnectionTimeAtImaxEqualIk[1] = this.txt_DisconnectionTimeAtImaxEqualIk1;
                     _txtDisconnectionTimeAtImaxEqualIk[2] = this.txt_DisconnectionTimeAtImaxEqualIk2;
                     _txtDisconnectionTimeAtImaxEqualIk[3] = this.txt_DisconnectionTimeAtImaxEqualIk3;
                     _txtDisconnectionTimeAtImaxEqualIk[4] = this.txt_DisconnectionTimeAtImaxEqualIk4;
                     _txtDisconnectionTimeAtImaxEqualIk[5] = this.txt_DisconnectionTimeAtImaxEqualIk5;
                     _txtDisconnectionTimeAtImaxEqualIk[6] = this.txt_DisconnectionTimeAtImaxEqualIk6;
                     _txtDisconnectionTimeAtImaxEqualIk[7] = this.txt_DisconnectionTimeAtImaxEqualIk7;
                     _txtDisconnectionTimeAtImaxEqualIk[8] = this.txt_DisconnectionTimeAtImaxEqualIk8;
                     _txtDisconnectionTimeAtImaxEqualIk[9] = this.txt_DisconnectionTimeAtImaxEqualIk9;
                     _txtDisconnectionTimeAtImaxEqualIk[10] = this.txt_DisconnectionTimeAtImaxEqualIk10;
                     _txtDisconnectionTimeAtImaxEqualIk[11] = this.txt_DisconnectionTimeAtImaxEqualIk11;
                 }
                 return _txtDisconnectionTimeAtImaxEqualIk;
             }
         }

        private FebEdit[] txtEpsilonAtTmax
         {
             get
             {
                 if (_txtEpsilonAtTmax == null)
                 {
                     _txtEpsilonAtTmax = new FebEdit[12];
                     _txtEpsilonAtTmax[0] = this.txt_EpsilonAtTmax0;
                     _txtEpsilonAtTmax[1] = this.txt_EpsilonAtTmax1;
                     _txtEpsilonAtTmax[2] = this.txt_EpsilonAtTmax2;
                     _txtEpsilonAtTmax[3] = this.txt_EpsilonAtTmax3;
                     _txtEpsilonAtTmax[4] = this.txt_EpsilonAtTmax4;
                     _txtEpsilonAtTmax[5] = this.txt_EpsilonAtTmax5;
                     _txtEpsilonAtTmax[6] = this.txt_EpsilonAtTmax6;
                     _txtEpsilonAtTmax[7] = this.txt_EpsilonAtTmax7;
                     _txtEpsilonAtTmax[8] = this.txt_EpsilonAtTmax8;
                     _txtEpsilonAtTmax[9] = this.txt_EpsilonAtTmax9;
                     _txtEpsilonAtTmax[10] = this.txt_EpsilonAtTmax10;
                     _txtEpsilonAtTmax[11] = this.txt_EpsilonAtTmax11;
                 }
                 return _txtEpsilonAtTmax;
             }
         }

        private FebEdit[] txtIadiabaticAtTmax
         {
             get
             {
                 if (_txtIadiabaticAtTmax == null)
                 {
                     _txtIadiabaticAtTmax = new FebEdit[12];
                     _txtIadiabaticAtTmax[0] = this.txt_IadiabaticAtTmax0;
                     _txtIadiabaticAtTmax[1] = this.txt_IadiabaticAtTmax1;
                     _txtIadiabaticAtTmax[2] = this.txt_IadiabaticAtTmax2;
                     _txtIadiabaticAtTmax[3] = this.txt_IadiabaticAtTmax3;
                     _txtIadiabaticAtTmax[4] = this.txt_IadiabaticAtTmax4;
                     _txtIadiabaticAtTmax[5] = this.txt_IadiabaticAtTmax5;
                     _txtIadiabaticAtTmax[6] = this.txt_IadiabaticAtTmax6;
                     _txtIadiabaticAtTmax[7] = this.txt_IadiabaticAtTmax7;
                     _txtIadiabaticAtTmax[8] = this.txt_IadiabaticAtTmax8;
                     _txtIadiabaticAtTmax[9] = this.txt_IadiabaticAtTmax9;
                     _txtIadiabaticAtTmax[10] = this.txt_IadiabaticAtTmax10;
                     _txtIadiabaticAtTmax[11] = this.txt_IadiabaticAtTmax11;
                 }
                 return _txtIadiabaticAtTmax;
             }
         }

        /// <summary>
        ///clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
