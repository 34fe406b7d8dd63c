/*
 * Declares plain data records for servers, cameras, connection settings and point
 * cross-references, plus a small name-and-ID pair, with no logic beyond storing values and one
 * ToString override. The server, camera, connection and cross-reference records are nested inside
 * BasicStruct, so outside code names them as BasicStruct.ServerInfo, BasicStruct.CameraFullInfo
 * and so on, while ServerNameID sits directly in the namespace. No constructor assigns anything,
 * so a fresh instance has every string null, every bool false, every number zero and each DateTime
 * at DateTime.MinValue. Nothing checks ranges, formats or agreement between fields, so whatever
 * code fills these objects carries those rules. All of them are classes, so handing one to another
 * method shares the same object rather than a copy.
 */
using System;

namespace ThirdPI.Common
{
    /// <summary>
    /// Basic struct define 
    /// </summary>
    public class BasicStruct
    {


        /// <summary>
        /// BasicStruct holds no instance data of its own; its nested classes are members of the
        /// type, so new BasicStruct.ServerInfo() works without ever constructing a BasicStruct, and
        /// this empty constructor has nothing to set up.
        /// </summary>
        public BasicStruct()
        {
        }


        /// <summary>
        /// Lighter server record than ServerFullInfo: every field here has a same-named, same-typed
        /// field there, but this one has no connection string, Other slots, monitoring flags or
        /// alarm points, and nothing in this file copies one into the other, so a conversion means
        /// assigning the nine shared fields by hand.
        /// </summary>
        public class ServerInfo
        {
            /// <summary>
            /// Plain int defaulting to 0; nothing here reserves 0 as unset or rejects negatives or
            /// duplicates, so two ServerInfo objects may carry the same ServerID.
            /// </summary>
            public int ServerID;
            /// <summary>
            /// Kept as given text; ServerFullInfo, CameraFullInfo and PointXRefInfo each have their
            /// own ThirdPIName string, and any match between them is up to the code that fills
            /// them.
            /// </summary>
            public string ThirdPIName;
            public string ServerName;
            /// <summary>
            /// IP and MACAddr are unparsed strings, so no address format is checked here and both
            /// start as null rather than empty.
            /// </summary>
            public string IP;
            public string MACAddr;
            /// <summary>
            /// A ushort holds 0 to 65535, so a larger port cannot be stored; an unchecked cast from
            /// int wraps instead of failing, e.g. (ushort)70000 gives 4464 because 70000 minus
            /// 65536 is 4464.
            /// </summary>
            public ushort usPort;
            public string UserName;
            public string Password;
            /// <summary>
            /// Free text with no length limit here; null until assigned.
            /// </summary>
            public string Description;

            /// <summary>
            /// Empty constructor; an object initializer such as new ServerInfo { ServerID = 3,
            /// usPort = 8080 } leaves every other field at its type default.
            /// </summary>
            public ServerInfo()
            {
            }
        }


        /// <summary>
        /// Fuller server record: the ServerInfo fields plus a connection string, three spare text
        /// slots, a server monitoring flag, one status alarm point, the PrimaryMon and SecondMon
        /// groups, and eleven video flags. The fields come first as public fields and the video
        /// flags are properties over private backing fields; both store values the same way, but
        /// reflection that reads only properties sees only the eleven video flags.
        /// </summary>
        public class ServerFullInfo
        {
            public string ThirdPIName;

            public string ServerName;

            /// <summary>
            /// ServerID and ServerName sit in one record, but nothing here checks them against each
            /// other or against any ServerInfo or ServerNameID holding the same values.
            /// </summary>
            public int ServerID;

            public string Description;

            /// <summary>
            /// ConnectString is one free-form string beside the separate IP, MACAddr and usPort
            /// fields; nothing here parses it into those fields or rebuilds it from them, so the
            /// two forms can hold different values.
            /// </summary>
            public string ConnectString;

            public string UserName;

            public string Password;

            /// <summary>
            /// Other1 to Other3 are untyped spare strings whose meaning comes only from the code
            /// that reads them; CameraFullInfo has its own Other1 to Other3 with no link to these.
            /// </summary>
            public string Other1;

            public string Other2;

            public string Other3;

            /// <summary>
            /// ServerMonEnable and StatusAlm1Enable are independent bools; nothing here stops the
            /// alarm flag being true while the server flag is false.
            /// </summary>
            public bool ServerMonEnable;

            public bool StatusAlm1Enable;
            /// <summary>
            /// The alarm point is held as two separate ints, StatusAlm1ObjIdHi and
            /// StatusAlm1ObjIdLo, plus a name and a path string; this class neither combines the
            /// ints nor checks them against the name or path. The same Hi, Lo, name and path layout
            /// recurs in every CameraFullInfo block.
            /// </summary>
            public int StatusAlm1ObjIdHi;
            public int StatusAlm1ObjIdLo;
            public string StatusAlm1PointName;
            public string StatusAlm1PointPath;

            /// <summary>
            /// PrimaryMon and SecondMon each hold a WSName string, a Secs int and a LastDT
            /// timestamp as two parallel groups; no code here chooses between them or relates the
            /// seconds value to the timestamp.
            /// </summary>
            public string PrimaryMonWSName;
            public int PrimaryMonSecs;
            /// <summary>
            /// Being a DateTime struct this field is never null; an unset value reads as
            /// DateTime.MinValue with Kind Unspecified, so code comparing it with a local or UTC
            /// clock has to decide how to treat that Kind.
            /// </summary>
            public System.DateTime PrimaryMonLastDT;
            public string SecondMonWSName;
            public int SecondMonSecs;
            public System.DateTime SecondMonLastDT;

            /// <summary>
            /// IP, MACAddr and usPort repeat the ServerInfo fields of the same names and types,
            /// with the same 0 to 65535 port range and no link to ConnectString.
            /// </summary>
            public string IP;
            public string MACAddr;
            public ushort usPort;

            #region "Video Monitor"

            /// <summary>
            /// Backing field for VidLossMonEnable; the property adds no checks, so setting it is
            /// the same as a plain field write, and like the rest of this region it starts false.
            /// </summary>
            private bool _vidLossMonEnable;

            public bool VidLossMonEnable
            {
                get { return _vidLossMonEnable; }
                set { _vidLossMonEnable = value; }
            }

            private bool _vidContrMonEnable;

            public bool VidContrMonEnable
            {
                get { return _vidContrMonEnable; }
                set { _vidContrMonEnable = value; }
            }


            private bool _vidMotionMonEnable;

            public bool VidMotionMonEnable
            {
                get { return _vidMotionMonEnable; }
                set { _vidMotionMonEnable = value; }
            }




            /// <summary>
            /// VidAnaly1MonEnable through VidAnaly8MonEnable are eight separate flags;
            /// CameraFullInfo also has eight Analy blocks numbered 1 to 8, but nothing in this file
            /// ties a server flag to a camera block.
            /// </summary>
            private bool _vidAnaly1MonEnable;

            public bool VidAnaly1MonEnable
            {
                get { return _vidAnaly1MonEnable; }
                set { _vidAnaly1MonEnable = value; }
            }


            private bool _vidAnaly2MonEnable;

            public bool VidAnaly2MonEnable
            {
                get { return _vidAnaly2MonEnable; }
                set { _vidAnaly2MonEnable = value; }
            }


            private bool _vidAnaly3MonEnable;

            public bool VidAnaly3MonEnable
            {
                get { return _vidAnaly3MonEnable; }
                set { _vidAnaly3MonEnable = value; }
            }




            private bool _vidAnaly4MonEnable;

            public bool VidAnaly4MonEnable
            {
                get { return _vidAnaly4MonEnable; }
                set { _vidAnaly4MonEnable = value; }
            }



            private bool _vidAnaly5MonEnable;

            public bool VidAnaly5MonEnable
            {
                get { return _vidAnaly5MonEnable; }
                set { _vidAnaly5MonEnable = value; }
            }

            private bool _vidAnaly6MonEnable;

            public bool VidAnaly6MonEnable
            {
                get { return _vidAnaly6MonEnable; }
                set { _vidAnaly6MonEnable = value; }
            }





            private bool _vidAnaly7MonEnable;

            public bool VidAnaly7MonEnable
            {
                get { return _vidAnaly7MonEnable; }
                set { _vidAnaly7MonEnable = value; }
            }


            private bool _vidAnaly8MonEnable;

            public bool VidAnaly8MonEnable
            {
                get { return _vidAnaly8MonEnable; }
                set { _vidAnaly8MonEnable = value; }
            }




            #endregion






            /// <summary>
            /// Empty constructor; all eleven video flags, ServerMonEnable and StatusAlm1Enable
            /// start false, and PrimaryMonSecs and SecondMonSecs start at 0.
            /// </summary>
            public ServerFullInfo()
            {
            }





        }

        /// <summary>
        /// Per-camera record: identity fields, then eleven repeated blocks for VidLoss, ContrLoss,
        /// Motion and Analy1 to Analy8, each with an Enable flag, Hi and Lo ints, a point name and
        /// path, and a Sched copy of those five. Motion and each Analy block also carry an RTNSecs
        /// int, and each Analy block a Name string; VidLoss and ContrLoss carry neither. Every
        /// member is a property over a private field with no logic in get or set.
        /// </summary>
        public class CameraFullInfo
        {
            private string _ThirdPIName;

            public string ThirdPIName
            {
                get { return _ThirdPIName; }
                set { _ThirdPIName = value; }
            }

            private string _ServerName;

            public string ServerName
            {
                get { return _ServerName; }
                set { _ServerName = value; }
            }

            /// <summary>
            /// ServerID is a copied value with no reference to a ServerFullInfo object, so keeping
            /// it equal to the owning server's ServerID is up to the caller.
            /// </summary>
            private int _ServerID;

            public int ServerID
            {
                get { return _ServerID; }
                set { _ServerID = value; }
            }

            private string _CameraName;

            public string CameraName
            {
                get { return _CameraName; }
                set { _CameraName = value; }
            }

            /// <summary>
            /// CameraID and CameraGuid are independent; CameraGuid is a string rather than
            /// System.Guid, so no GUID format is parsed or checked here and it starts null.
            /// </summary>
            private int _CameraID;

            public int CameraID
            {
                get { return _CameraID; }
                set { _CameraID = value; }
            }

            private string _CameraGuid;

            public string CameraGuid
            {
                get { return _CameraGuid; }
                set { _CameraGuid = value; }
            }


            /// <summary>
            /// PTZ is an int rather than a bool, so it accepts any int value, and this class gives
            /// no meaning to 0 or to any other value.
            /// </summary>
            private int _PTZ;

            public int PTZ
            {
                get { return _PTZ; }
                set { _PTZ = value; }
            }


            /// <summary>
            /// Spare strings, separate from the ServerFullInfo fields of the same names.
            /// </summary>
            private string _Other1;

            public string Other1
            {
                get { return _Other1; }
                set { _Other1 = value; }
            }


            private string _Other2;

            public string Other2
            {
                get { return _Other2; }
                set { _Other2 = value; }
            }


            private string _Other3;

            public string Other3
            {
                get { return _Other3; }
                set { _Other3 = value; }
            }

            /// <summary>
            /// Start of the VidLoss block; this Enable flag and VidLossSchedEnable below are
            /// separate bools, so either can be true without the other.
            /// </summary>
            private bool _VidLossEnable;

            public bool VidLossEnable
            {
                get { return _VidLossEnable; }
                set { _VidLossEnable = value; }
            }


            /// <summary>
            /// One half of the point's two-int identifier; each int spans -2147483648 to 2147483647
            /// and nothing here combines it with VidLossObjIdLo, so how the pair is used is left to
            /// the code that reads it.
            /// </summary>
            private int _VidLossObjIdHi;

            public int VidLossObjIdHi
            {
                get { return _VidLossObjIdHi; }
                set { _VidLossObjIdHi = value; }
            }






            /// <summary>
            /// Also starts at 0, so an unset block carries the pair 0 and 0, which nothing here
            /// tells apart from a pair deliberately set to 0.
            /// </summary>
            private int _VidLossObjIdLo;

            public int VidLossObjIdLo
            {
                get { return _VidLossObjIdLo; }
                set { _VidLossObjIdLo = value; }
            }

            /// <summary>
            /// Name and path are free text beside the two ints; nothing here checks that they
            /// describe the same point as VidLossObjIdHi and VidLossObjIdLo.
            /// </summary>
            private string _VidLossPointName;

            public string VidLossPointName
            {
                get { return _VidLossPointName; }
                set { _VidLossPointName = value; }
            }

            private string _VidLossPointPath;

            public string VidLossPointPath
            {
                get { return _VidLossPointPath; }
                set { _VidLossPointPath = value; }
            }








            /// <summary>
            /// The Sched properties repeat the Enable, Hi, Lo, name and path pattern as a second,
            /// separate point for the same block; setting one group never changes the other.
            /// </summary>
            private bool _VidLossSchedEnable;

            public bool VidLossSchedEnable
            {
                get { return _VidLossSchedEnable; }
                set { _VidLossSchedEnable = value; }
            }


            private int _VidLossSchedObjIdHi;

            public int VidLossSchedObjIdHi
            {
                get { return _VidLossSchedObjIdHi; }
                set { _VidLossSchedObjIdHi = value; }
            }






            private int _VidLossSchedObjIdLo;

            public int VidLossSchedObjIdLo
            {
                get { return _VidLossSchedObjIdLo; }
                set { _VidLossSchedObjIdLo = value; }
            }

            private string _VidLossSchedPointName;

            public string VidLossSchedPointName
            {
                get { return _VidLossSchedPointName; }
                set { _VidLossSchedPointName = value; }
            }

            private string _VidLossSchedPointPath;

            public string VidLossSchedPointPath
            {
                get { return _VidLossSchedPointPath; }
                set { _VidLossSchedPointPath = value; }
            }



            /// <summary>
            /// ContrLoss block: the same ten-property layout as VidLoss and, like it, no RTNSecs or
            /// Name member.
            /// </summary>
            private bool _ContrLossEnable;
            public bool ContrLossEnable
            {
                get { return _ContrLossEnable; }
                set { _ContrLossEnable = value; }
            }


            private int _ContrLossObjIdHi;

            public int ContrLossObjIdHi
            {
                get { return _ContrLossObjIdHi; }
                set { _ContrLossObjIdHi = value; }
            }






            private int _ContrLossObjIdLo;

            public int ContrLossObjIdLo
            {
                get { return _ContrLossObjIdLo; }
                set { _ContrLossObjIdLo = value; }
            }

            private string _ContrLossPointName;
            public string ContrLossPointName
            {
                get { return _ContrLossPointName; }
                set { _ContrLossPointName = value; }
            }

            private string _ContrLossPointPath;
            public string ContrLossPointPath
            {
                get { return _ContrLossPointPath; }
                set { _ContrLossPointPath = value; }
            }








            /// <summary>
            /// ContrLossSched mirrors the VidLossSched group property for property.
            /// </summary>
            private bool _ContrLossSchedEnable;

            public bool ContrLossSchedEnable
            {
                get { return _ContrLossSchedEnable; }
                set { _ContrLossSchedEnable = value; }
            }


            private int _ContrLossSchedObjIdHi;

            public int ContrLossSchedObjIdHi
            {
                get { return _ContrLossSchedObjIdHi; }
                set { _ContrLossSchedObjIdHi = value; }
            }






            private int _ContrLossSchedObjIdLo;

            public int ContrLossSchedObjIdLo
            {
                get { return _ContrLossSchedObjIdLo; }
                set { _ContrLossSchedObjIdLo = value; }
            }

            private string _ContrLossSchedPointName;

            public string ContrLossSchedPointName
            {
                get { return _ContrLossSchedPointName; }
                set { _ContrLossSchedPointName = value; }
            }

            private string _ContrLossSchedPointPath;

            public string ContrLossSchedPointPath
            {
                get { return _ContrLossSchedPointPath; }
                set { _ContrLossSchedPointPath = value; }
            }



            #region "Motion"


            /// <summary>
            /// Motion block: the same ten properties as VidLoss plus MotionRTNSecs.
            /// </summary>
            private bool _MotionEnable;

            public bool MotionEnable
            {
                get { return _MotionEnable; }
                set { _MotionEnable = value; }
            }


            private int _MotionObjIdHi;

            public int MotionObjIdHi
            {
                get { return _MotionObjIdHi; }
                set { _MotionObjIdHi = value; }
            }






            private int _MotionObjIdLo;

            public int MotionObjIdLo
            {
                get { return _MotionObjIdLo; }
                set { _MotionObjIdLo = value; }
            }

            private string _MotionPointName;

            public string MotionPointName
            {
                get { return _MotionPointName; }
                set { _MotionPointName = value; }
            }

            private string _MotionPointPath;

            public string MotionPointPath
            {
                get { return _MotionPointPath; }
                set { _MotionPointPath = value; }
            }








            private bool _MotionSchedEnable;

            public bool MotionSchedEnable
            {
                get { return _MotionSchedEnable; }
                set { _MotionSchedEnable = value; }
            }


            /// <summary>
            /// MotionSchedObjIdHi and MotionSchedObjIdLo form a second pair, independent of
            /// MotionObjIdHi and MotionObjIdLo above.
            /// </summary>
            private int _MotionSchedObjIdHi;

            public int MotionSchedObjIdHi
            {
                get { return _MotionSchedObjIdHi; }
                set { _MotionSchedObjIdHi = value; }
            }






            private int _MotionSchedObjIdLo;

            public int MotionSchedObjIdLo
            {
                get { return _MotionSchedObjIdLo; }
                set { _MotionSchedObjIdLo = value; }
            }

            private string _MotionSchedPointName;

            public string MotionSchedPointName
            {
                get { return _MotionSchedPointName; }
                set { _MotionSchedPointName = value; }
            }

            private string _MotionSchedPointPath;

            public string MotionSchedPointPath
            {
                get { return _MotionSchedPointPath; }
                set { _MotionSchedPointPath = value; }
            }






            /// <summary>
            /// No range is enforced on MotionRTNSecs: 0, negative values and int.MaxValue
            /// (2147483647) are stored as given, and the value is not tied to MotionEnable.
            /// </summary>
            private int _MotionRTNSecs;

            public int MotionRTNSecs
            {
                get { return _MotionRTNSecs; }
                set { _MotionRTNSecs = value; }
            }


            #endregion


            #region "Analy1"


            /// <summary>
            /// Analy1Name gives the block a caller-chosen label; Analy1 to Analy8 are identical
            /// twelve-property blocks (Name, the ten Enable, Hi, Lo and point properties, RTNSecs)
            /// that differ only in number.
            /// </summary>
            private string _Analy1Name;

            public string Analy1Name
            {
                get { return _Analy1Name; }
                set { _Analy1Name = value; }
            }



            /// <summary>
            /// The Enable flag is not derived from the other properties, so a block can carry a
            /// Name and point data while Analy1Enable stays false.
            /// </summary>
            private bool _Analy1Enable;

            public bool Analy1Enable
            {
                get { return _Analy1Enable; }
                set { _Analy1Enable = value; }
            }


            private int _analy1ObjIdHi;

            public int Analy1ObjIdHi
            {
                get { return _analy1ObjIdHi; }
                set { _analy1ObjIdHi = value; }
            }






            private int _analy1ObjIdLo;

            public int Analy1ObjIdLo
            {
                get { return _analy1ObjIdLo; }
                set { _analy1ObjIdLo = value; }
            }

            private string _Analy1PointName;

            public string Analy1PointName
            {
                get { return _Analy1PointName; }
                set { _Analy1PointName = value; }
            }

            private string _Analy1PointPath;

            public string Analy1PointPath
            {
                get { return _Analy1PointPath; }
                set { _Analy1PointPath = value; }
            }








            private bool _analy1SchedEnable;

            public bool Analy1SchedEnable
            {
                get { return _analy1SchedEnable; }
                set { _analy1SchedEnable = value; }
            }


            private int _analy1SchedObjIdHi;

            public int Analy1SchedObjIdHi
            {
                get { return _analy1SchedObjIdHi; }
                set { _analy1SchedObjIdHi = value; }
            }






            private int _analy1SchedObjIdLo;

            public int Analy1SchedObjIdLo
            {
                get { return _analy1SchedObjIdLo; }
                set { _analy1SchedObjIdLo = value; }
            }

            private string _Analy1SchedPointName;

            public string Analy1SchedPointName
            {
                get { return _Analy1SchedPointName; }
                set { _Analy1SchedPointName = value; }
            }

            private string _Analy1SchedPointPath;

            public string Analy1SchedPointPath
            {
                get { return _Analy1SchedPointPath; }
                set { _Analy1SchedPointPath = value; }
            }






            /// <summary>
            /// Stored like MotionRTNSecs, with no range check and no link to Analy1Enable.
            /// </summary>
            private int _analy1RTNSecs;

            public int Analy1RTNSecs
            {
                get { return _analy1RTNSecs; }
                set { _analy1RTNSecs = value; }
            }


            #endregion

            #region "Analy2"


            /// <summary>
            /// Analy2 repeats Analy1 property for property; the eight Analy regions share no code,
            /// so a layout change made in one is not seen in the others.
            /// </summary>
            private string _Analy2Name;

            public string Analy2Name
            {
                get { return _Analy2Name; }
                set { _Analy2Name = value; }
            }



            private bool _Analy2Enable;

            public bool Analy2Enable
            {
                get { return _Analy2Enable; }
                set { _Analy2Enable = value; }
            }


            private int _analy2ObjIdHi;

            public int Analy2ObjIdHi
            {
                get { return _analy2ObjIdHi; }
                set { _analy2ObjIdHi = value; }
            }






            private int _analy2ObjIdLo;

            public int Analy2ObjIdLo
            {
                get { return _analy2ObjIdLo; }
                set { _analy2ObjIdLo = value; }
            }

            private string _Analy2PointName;

            public string Analy2PointName
            {
                get { return _Analy2PointName; }
                set { _Analy2PointName = value; }
            }

            private string _Analy2PointPath;

            public string Analy2PointPath
            {
                get { return _Analy2PointPath; }
                set { _Analy2PointPath = value; }
            }






            private bool _analy2SchedEnable;

            public bool Analy2SchedEnable
            {
                get { return _analy2SchedEnable; }
                set { _analy2SchedEnable = value; }
            }


            private int _analy2SchedObjIdHi;

            public int Analy2SchedObjIdHi
            {
                get { return _analy2SchedObjIdHi; }
                set { _analy2SchedObjIdHi = value; }
            }






            private int _analy2SchedObjIdLo;

            public int Analy2SchedObjIdLo
            {
                get { return _analy2SchedObjIdLo; }
                set { _analy2SchedObjIdLo = value; }
            }

            private string _Analy2SchedPointName;

            public string Analy2SchedPointName
            {
                get { return _Analy2SchedPointName; }
                set { _Analy2SchedPointName = value; }
            }

            private string _Analy2SchedPointPath;

            public string Analy2SchedPointPath
            {
                get { return _Analy2SchedPointPath; }
                set { _Analy2SchedPointPath = value; }
            }






            private int _analy2RTNSecs;

            public int Analy2RTNSecs
            {
                get { return _analy2RTNSecs; }
                set { _analy2RTNSecs = value; }
            }


            #endregion



            #region "Analy3"


            /// <summary>
            /// Analy3 block; like the others it keeps its own copies, so two blocks can name the
            /// same point with no check between them.
            /// </summary>
            private string _Analy3Name;

            public string Analy3Name
            {
                get { return _Analy3Name; }
                set { _Analy3Name = value; }
            }



            private bool _Analy3Enable;

            public bool Analy3Enable
            {
                get { return _Analy3Enable; }
                set { _Analy3Enable = value; }
            }


            private int _analy3ObjIdHi;

            public int Analy3ObjIdHi
            {
                get { return _analy3ObjIdHi; }
                set { _analy3ObjIdHi = value; }
            }






            private int _analy3ObjIdLo;

            public int Analy3ObjIdLo
            {
                get { return _analy3ObjIdLo; }
                set { _analy3ObjIdLo = value; }
            }

            private string _Analy3PointName;

            public string Analy3PointName
            {
                get { return _Analy3PointName; }
                set { _Analy3PointName = value; }
            }

            private string _Analy3PointPath;

            public string Analy3PointPath
            {
                get { return _Analy3PointPath; }
                set { _Analy3PointPath = value; }
            }


            private bool _analy3SchedEnable;

            public bool Analy3SchedEnable
            {
                get { return _analy3SchedEnable; }
                set { _analy3SchedEnable = value; }
            }


            private int _analy3SchedObjIdHi;

            public int Analy3SchedObjIdHi
            {
                get { return _analy3SchedObjIdHi; }
                set { _analy3SchedObjIdHi = value; }
            }






            private int _analy3SchedObjIdLo;

            public int Analy3SchedObjIdLo
            {
                get { return _analy3SchedObjIdLo; }
                set { _analy3SchedObjIdLo = value; }
            }

            private string _Analy3SchedPointName;

            public string Analy3SchedPointName
            {
                get { return _Analy3SchedPointName; }
                set { _Analy3SchedPointName = value; }
            }

            private string _Analy3SchedPointPath;

            public string Analy3SchedPointPath
            {
                get { return _Analy3SchedPointPath; }
                set { _Analy3SchedPointPath = value; }
            }






            private int _analy3RTNSecs;

            public int Analy3RTNSecs
            {
                get { return _analy3RTNSecs; }
                set { _analy3RTNSecs = value; }
            }


            #endregion


            #region "Analy4"


            /// <summary>
            /// Analy4 block; its Sched group, from Analy4SchedEnable down, stays separate from the
            /// main point above it.
            /// </summary>
            private string _Analy4Name;

            public string Analy4Name
            {
                get { return _Analy4Name; }
                set { _Analy4Name = value; }
            }



            private bool _Analy4Enable;

            public bool Analy4Enable
            {
                get { return _Analy4Enable; }
                set { _Analy4Enable = value; }
            }


            private int _analy4ObjIdHi;

            public int Analy4ObjIdHi
            {
                get { return _analy4ObjIdHi; }
                set { _analy4ObjIdHi = value; }
            }






            private int _analy4ObjIdLo;

            public int Analy4ObjIdLo
            {
                get { return _analy4ObjIdLo; }
                set { _analy4ObjIdLo = value; }
            }

            private string _Analy4PointName;

            public string Analy4PointName
            {
                get { return _Analy4PointName; }
                set { _Analy4PointName = value; }
            }

            private string _Analy4PointPath;

            public string Analy4PointPath
            {
                get { return _Analy4PointPath; }
                set { _Analy4PointPath = value; }
            }








            private bool _analy4SchedEnable;

            public bool Analy4SchedEnable
            {
                get { return _analy4SchedEnable; }
                set { _analy4SchedEnable = value; }
            }


            private int _analy4SchedObjIdHi;

            public int Analy4SchedObjIdHi
            {
                get { return _analy4SchedObjIdHi; }
                set { _analy4SchedObjIdHi = value; }
            }






            private int _analy4SchedObjIdLo;

            public int Analy4SchedObjIdLo
            {
                get { return _analy4SchedObjIdLo; }
                set { _analy4SchedObjIdLo = value; }
            }

            private string _Analy4SchedPointName;

            public string Analy4SchedPointName
            {
                get { return _Analy4SchedPointName; }
                set { _Analy4SchedPointName = value; }
            }

            private string _Analy4SchedPointPath;

            public string Analy4SchedPointPath
            {
                get { return _Analy4SchedPointPath; }
                set { _Analy4SchedPointPath = value; }
            }






            private int _analy4RTNSecs;

            public int Analy4RTNSecs
            {
                get { return _analy4RTNSecs; }
                set { _analy4RTNSecs = value; }
            }


            #endregion


            #region "Analy5"


            /// <summary>
            /// Analy5 block, the same twelve properties as Analy1.
            /// </summary>
            private string _Analy5Name;

            public string Analy5Name
            {
                get { return _Analy5Name; }
                set { _Analy5Name = value; }
            }



            private bool _Analy5Enable;

            public bool Analy5Enable
            {
                get { return _Analy5Enable; }
                set { _Analy5Enable = value; }
            }


            private int _analy5ObjIdHi;

            public int Analy5ObjIdHi
            {
                get { return _analy5ObjIdHi; }
                set { _analy5ObjIdHi = value; }
            }






            private int _analy5ObjIdLo;

            public int Analy5ObjIdLo
            {
                get { return _analy5ObjIdLo; }
                set { _analy5ObjIdLo = value; }
            }

            private string _Analy5PointName;

            public string Analy5PointName
            {
                get { return _Analy5PointName; }
                set { _Analy5PointName = value; }
            }

            private string _Analy5PointPath;

            public string Analy5PointPath
            {
                get { return _Analy5PointPath; }
                set { _Analy5PointPath = value; }
            }



            private bool _analy5SchedEnable;

            public bool Analy5SchedEnable
            {
                get { return _analy5SchedEnable; }
                set { _analy5SchedEnable = value; }
            }


            private int _analy5SchedObjIdHi;

            public int Analy5SchedObjIdHi
            {
                get { return _analy5SchedObjIdHi; }
                set { _analy5SchedObjIdHi = value; }
            }






            private int _analy5SchedObjIdLo;

            public int Analy5SchedObjIdLo
            {
                get { return _analy5SchedObjIdLo; }
                set { _analy5SchedObjIdLo = value; }
            }

            private string _Analy5SchedPointName;

            public string Analy5SchedPointName
            {
                get { return _Analy5SchedPointName; }
                set { _Analy5SchedPointName = value; }
            }

            private string _Analy5SchedPointPath;

            public string Analy5SchedPointPath
            {
                get { return _Analy5SchedPointPath; }
                set { _Analy5SchedPointPath = value; }
            }






            private int _analy5RTNSecs;

            public int Analy5RTNSecs
            {
                get { return _analy5RTNSecs; }
                set { _analy5RTNSecs = value; }
            }


            #endregion

            #region "Analy6"


            /// <summary>
            /// Analy6 block; no property in this class reads another, so the order of assignments
            /// across blocks does not change the result.
            /// </summary>
            private string _Analy6Name;

            public string Analy6Name
            {
                get { return _Analy6Name; }
                set { _Analy6Name = value; }
            }



            private bool _Analy6Enable;

            public bool Analy6Enable
            {
                get { return _Analy6Enable; }
                set { _Analy6Enable = value; }
            }


            private int _analy6ObjIdHi;

            public int Analy6ObjIdHi
            {
                get { return _analy6ObjIdHi; }
                set { _analy6ObjIdHi = value; }
            }






            private int _analy6ObjIdLo;

            public int Analy6ObjIdLo
            {
                get { return _analy6ObjIdLo; }
                set { _analy6ObjIdLo = value; }
            }

            private string _Analy6PointName;

            public string Analy6PointName
            {
                get { return _Analy6PointName; }
                set { _Analy6PointName = value; }
            }

            private string _Analy6PointPath;

            public string Analy6PointPath
            {
                get { return _Analy6PointPath; }
                set { _Analy6PointPath = value; }
            }






            private bool _analy6SchedEnable;

            public bool Analy6SchedEnable
            {
                get { return _analy6SchedEnable; }
                set { _analy6SchedEnable = value; }
            }


            private int _analy6SchedObjIdHi;

            public int Analy6SchedObjIdHi
            {
                get { return _analy6SchedObjIdHi; }
                set { _analy6SchedObjIdHi = value; }
            }






            private int _analy6SchedObjIdLo;

            public int Analy6SchedObjIdLo
            {
                get { return _analy6SchedObjIdLo; }
                set { _analy6SchedObjIdLo = value; }
            }

            private string _Analy6SchedPointName;

            public string Analy6SchedPointName
            {
                get { return _Analy6SchedPointName; }
                set { _Analy6SchedPointName = value; }
            }

            private string _Analy6SchedPointPath;

            public string Analy6SchedPointPath
            {
                get { return _Analy6SchedPointPath; }
                set { _Analy6SchedPointPath = value; }
            }






            private int _analy6RTNSecs;

            public int Analy6RTNSecs
            {
                get { return _analy6RTNSecs; }
                set { _analy6RTNSecs = value; }
            }


            #endregion

            #region "Analy7"


            /// <summary>
            /// Analy7 block with the same defaults as every block: null strings, false flags and
            /// zero ints.
            /// </summary>
            private string _Analy7Name;

            public string Analy7Name
            {
                get { return _Analy7Name; }
                set { _Analy7Name = value; }
            }



            private bool _Analy7Enable;

            public bool Analy7Enable
            {
                get { return _Analy7Enable; }
                set { _Analy7Enable = value; }
            }


            private int _analy7ObjIdHi;

            public int Analy7ObjIdHi
            {
                get { return _analy7ObjIdHi; }
                set { _analy7ObjIdHi = value; }
            }






            private int _analy7ObjIdLo;

            public int Analy7ObjIdLo
            {
                get { return _analy7ObjIdLo; }
                set { _analy7ObjIdLo = value; }
            }

            private string _Analy7PointName;

            public string Analy7PointName
            {
                get { return _Analy7PointName; }
                set { _Analy7PointName = value; }
            }

            private string _Analy7PointPath;

            public string Analy7PointPath
            {
                get { return _Analy7PointPath; }
                set { _Analy7PointPath = value; }
            }






            private bool _analy7SchedEnable;

            public bool Analy7SchedEnable
            {
                get { return _analy7SchedEnable; }
                set { _analy7SchedEnable = value; }
            }


            private int _analy7SchedObjIdHi;

            public int Analy7SchedObjIdHi
            {
                get { return _analy7SchedObjIdHi; }
                set { _analy7SchedObjIdHi = value; }
            }






            private int _analy7SchedObjIdLo;

            public int Analy7SchedObjIdLo
            {
                get { return _analy7SchedObjIdLo; }
                set { _analy7SchedObjIdLo = value; }
            }

            private string _Analy7SchedPointName;

            public string Analy7SchedPointName
            {
                get { return _Analy7SchedPointName; }
                set { _Analy7SchedPointName = value; }
            }

            private string _Analy7SchedPointPath;

            public string Analy7SchedPointPath
            {
                get { return _Analy7SchedPointPath; }
                set { _Analy7SchedPointPath = value; }
            }






            private int _analy7RTNSecs;

            public int Analy7RTNSecs
            {
                get { return _analy7RTNSecs; }
                set { _analy7RTNSecs = value; }
            }


            #endregion

            #region "Analy8"


            /// <summary>
            /// Analy8 is the last numbered block; nothing in this class indexes the blocks, so code
            /// handling all eight has to name each property, Analy1Enable through Analy8Enable.
            /// </summary>
            private string _Analy8Name;

            public string Analy8Name
            {
                get { return _Analy8Name; }
                set { _Analy8Name = value; }
            }



            private bool _Analy8Enable;

            public bool Analy8Enable
            {
                get { return _Analy8Enable; }
                set { _Analy8Enable = value; }
            }


            private int _analy8ObjIdHi;

            public int Analy8ObjIdHi
            {
                get { return _analy8ObjIdHi; }
                set { _analy8ObjIdHi = value; }
            }






            private int _analy8ObjIdLo;

            public int Analy8ObjIdLo
            {
                get { return _analy8ObjIdLo; }
                set { _analy8ObjIdLo = value; }
            }

            private string _Analy8PointName;

            public string Analy8PointName
            {
                get { return _Analy8PointName; }
                set { _Analy8PointName = value; }
            }

            private string _Analy8PointPath;

            public string Analy8PointPath
            {
                get { return _Analy8PointPath; }
                set { _Analy8PointPath = value; }
            }






            private bool _analy8SchedEnable;

            public bool Analy8SchedEnable
            {
                get { return _analy8SchedEnable; }
                set { _analy8SchedEnable = value; }
            }


            private int _analy8SchedObjIdHi;

            public int Analy8SchedObjIdHi
            {
                get { return _analy8SchedObjIdHi; }
                set { _analy8SchedObjIdHi = value; }
            }






            private int _analy8SchedObjIdLo;

            public int Analy8SchedObjIdLo
            {
                get { return _analy8SchedObjIdLo; }
                set { _analy8SchedObjIdLo = value; }
            }

            private string _Analy8SchedPointName;

            public string Analy8SchedPointName
            {
                get { return _Analy8SchedPointName; }
                set { _Analy8SchedPointName = value; }
            }

            private string _Analy8SchedPointPath;

            public string Analy8SchedPointPath
            {
                get { return _Analy8SchedPointPath; }
                set { _Analy8SchedPointPath = value; }
            }






            private int _analy8RTNSecs;

            public int Analy8RTNSecs
            {
                get { return _analy8RTNSecs; }
                set { _analy8RTNSecs = value; }
            }


            #endregion

            /// <summary>
            /// Empty constructor; every camera property starts at its type default until a caller
            /// sets it, including a null CameraGuid and ServerID 0.
            /// </summary>
            public CameraFullInfo()
            {
            }

        }

        /// <summary>
        /// Address and port holder with three ushort ports; unlike ServerFullInfo.ConnectString it
        /// has no single text form, and nothing in this file converts between the two.
        /// </summary>
        public class ConnectionStringInfo
        {
            public string IP;
            public string MACAddr;
            /// <summary>
            /// usMainPort, usUpgradePort and usPort are distinct fields with no rule that they
            /// differ, each limited to 0 through 65535 by its type.
            /// </summary>
            public ushort usMainPort;
            public ushort usUpgradePort;
            public ushort usPort;

            public ConnectionStringInfo()
            {
            }

        }


        /// <summary>
        /// Cross-reference record linking one object point to a server and camera by copied names
        /// and IDs, together with recording, layout and command settings; every member is a public
        /// field and none refers to another object.
        /// </summary>
        public class PointXRefInfo
        {
            /// <summary>
            /// ObjectID is a string, whereas CameraFullInfo identifies points with separate Hi and
            /// Lo ints; nothing here converts between the two forms.
            /// </summary>
            public string ObjectID;
            public string ObjectPointName;
            public string ObjectPointPath;
            public string ThirdPIName;
            public string ServerName;
            public int ServerID;
            /// <summary>
            /// CameraName, CameraID and CameraGuid repeat CameraFullInfo identity values by copy,
            /// so a later change to a camera record does not update cross-references already built.
            /// </summary>
            public string CameraName;
            public int CameraID;
            public string CameraGuid;
            public int PTZ;
            /// <summary>
            /// Record and RecordChan are set independently; RecordChan keeps its value when Record
            /// is false.
            /// </summary>
            public bool Record;
            public int RecordChan;
            /// <summary>
            /// LayoutNum and LayoutPos are ints and LayoutLiveRec is free text, so any set of
            /// accepted values is defined by the code that reads them.
            /// </summary>
            public int LayoutNum;
            public int LayoutPos;
            public string LayoutLiveRec;
            /// <summary>
            /// PreSecs, RecordSecs and PostSecs are three unrelated ints; for example PreSecs 5,
            /// RecordSecs 30 and PostSecs 10 are stored as given, with no total kept and no check
            /// that any of them is non-negative.
            /// </summary>
            public int PreSecs;
            public int RecordSecs;
            public int PostSecs;
            /// <summary>
            /// Stored as plain text; nothing here parses or runs it.
            /// </summary>
            public string PECommand;
            /// <summary>
            /// An int with no enum attached, so any int value is accepted.
            /// </summary>
            public int ClassType;

            /// <summary>
            /// Empty constructor; Record starts false and every ID, channel, layout and seconds
            /// field starts at 0.
            /// </summary>
            public PointXRefInfo()
            {
            }
        }

    }

    /// <summary>
    /// Minimal pairing of a server ID and name declared at namespace level, outside BasicStruct, so
    /// it is reached as ThirdPI.Common.ServerNameID.
    /// </summary>
    public class ServerNameID
    {
        /// <summary>
        /// Copied value with no link to any ServerInfo or ServerFullInfo object.
        /// </summary>
        public int ServerID;
        public string ServerName;


        public ServerNameID()
        {
        }
        /// <summary>
        /// Overrides object.ToString to return only ServerName, so controls or string formatting
        /// that call ToString show the name and never the ID, and two entries with equal names look
        /// identical in such text.
        /// </summary>
        public override string ToString()
        {
            // Returns the field directly, so an unset ServerName yields null rather than an empty
            // string; string concatenation and interpolation treat that null as empty text.
            return ServerName;
        }

    }

}
