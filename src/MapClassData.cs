using System.Drawing;

namespace Shared
{
	#region CheckPoint
	/// <summary>
	/// Класс определённой точки контрольного пути
	/// </summary>
	public class GrupCheckPoint
	{
        /// <summary>
        /// The parameterless form leaves both point arrays null and only enables Checked.
        /// </summary>
        public GrupCheckPoint()
        {
			Checked = true;
        }

        #region Constructors (1) 

        /// <summary>
        /// InternalPoint is allocated only when ExternalPoint is too, so a route with no external
        /// points never has internal ones.
        /// </summary>
        public GrupCheckPoint(int CountExternalPoint, int CountInternalPoint, string namechp, Color colorin)
        {
            Checked = true;
            NameCheckPoint = namechp;
            color = colorin;
            // Zero or negative counts leave both arrays null rather than empty; callers must
            // null-check before iterating.
            if (CountExternalPoint > 0)
            {
                // Array slots start null; the CheckPoint objects themselves must be created and
                // assigned afterwards.
                ExternalPoint = new CheckPoint[CountExternalPoint];

                if (CountInternalPoint > 0)
                    InternalPoint = new CheckPoint[CountInternalPoint];
                else
                    InternalPoint = null;
            }
            else
            {
                InternalPoint = null;
                ExternalPoint = null;
            }

        }

        #endregion Constructors 

	    /// <summary>
	    /// Внешние точки маршрута
	    /// скорость, начало, конец
	    /// </summary>
	    public CheckPoint[] ExternalPoint;

	    /// <summary>
	    /// внутренние точки маршрута - имеющие скорость ограничения
	    /// скорость, конец
	    /// </summary>
	    public CheckPoint[] InternalPoint;
        /// <summary>
        /// Адрес текущего КП
        /// </summary>
	    public string Addr;
        #region Fields (8) 

        public string[] Coment;
        private  bool _Checked;
        public string  ImageNameFile;
        private string _NameCheckPoint;
        
        /// <summary>
        /// Идентификатор КП
        /// </summary>
        public string IDPT;
        public int ImageIndex;
        /// <summary>
        /// Интервал обработки
        /// </summary>
        public int TimeRefraction;
        /// <summary>
        /// тип контрольного пути (0 - внешний, 1-внутренний)
        /// </summary>
        public int TypePoint;
        /// <summary>
        /// Ограничение скорости
        /// </summary>
        public int SpeedLimit;
        /// <summary>
        /// Цвет
        /// </summary>
        public Color color;

        /// <summary>
        /// Чекбокс ON / OFF
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
        /// <summary>
        /// Свойство отвечающтее за отображение на контроле
        /// </summary>
        public string NameCheckPoint
        {
            get { return _NameCheckPoint; }
            set { _NameCheckPoint = value; }
        }

        #endregion Fields 
    }

	/// <summary>
	/// A zone made of a list of coordinates plus a radius in metres.
	/// </summary>
	public class CheckPoint
	{
		public LatLonDouble[] MassLatLon;
		public double RadiusMtr;

	    #region Constructors (1) 

	    /// <summary>
	    /// Every slot is filled with a fresh LatLonDouble so callers can set coordinates without
	    /// null checks; a negative count throws.
	    /// </summary>
	    public CheckPoint(int count, double rad)
	    {
	        MassLatLon = new LatLonDouble[count];
	        for (int i = 0; i < count; i++)
	        {
	            MassLatLon[i] = new LatLonDouble();
	        }
	        RadiusMtr = rad;
	    }

	    #endregion Constructors 
	}	
	#endregion CheckPoint

	#region TrackData
	/// <summary>
	/// группа данных полученных от трэкера
	/// </summary>
	public class GrupTrackData
	{
		public string FullPath;

	    private string _NameFile;

        #region Fields (1) 

        /// <summary>
        /// массив данных трэка
        /// </summary>
        public TheTrackData[] ArrayTrack;
        private bool _Checked;

        #endregion Fields 

        #region Properties (2) 

        /// <summary>
        /// Visibility flag; unlike GrupCheckPoint it defaults to false because no constructor sets
        /// it.
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
        /// <summary>
        /// Имя файла без параметров
        /// </summary>
        public string NameFile
        {
            get { return _NameFile; }
            set { _NameFile = value; }
        }

        #endregion Properties 
	}
    #endregion TrackData
}
