using EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Класс для хранения информации об отсутствующем типоразмере в текущем проекте.
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        /// <summary>
        /// Возвращает семейство типоразмера.
        /// </summary>
        public string TypeFamilyName { get; }

        /// <summary>
        /// Возвращает или задает наименование типоразмера.
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// Возвращает или задает UID типоразмера.
        /// </summary>
        public string TypeUID { get; set; }

        /// <summary>
        /// Возвращает или задает ширину типоразмера.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Возвращает или задает глубину типоразмера.
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject"/>
        /// на основе информации о типоразмере.
        /// </summary>
        /// <param name="commonTypeInfo">Информация о типоразмере.</param>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            // A null argument throws NullReferenceException here; unlike IsEqaulTo, the
            // constructors do not check for null.
            TypeName = commonTypeInfo.TypeName;
            // TypeFamilyName has no setter, so it can be assigned only in a constructor; the other
            // four properties stay writable afterwards and may drift from the source they were
            // copied from.
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject"/>
        /// на основе информации о сериализованном типоразмере.
        /// </summary>
        /// <param name="commonTypeInfo">Информация о сериализованном типоразмере.</param>
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            // Copies the same five fields as the CommonTypeInfoBase constructor, so a serialized
            // type and a live type give identical records.
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="OriginalTypeInfoNotFoundInCurrentProject"/>.
        /// </summary>
        /// <param name="typeFamilyName">Семейство типоразмера.</param>
        /// <param name="typeName">Наименование типоразмера.</param>
        /// <param name="typeUid">UID типоразмера.</param>
        /// <param name="width">Ширина.</param>
        /// <param name="depth">Глубина.</param>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            // Values are stored as given, with no check for null, empty strings or negative sizes.
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Проверяет является ли указанная информация о типоразмере эквивалентной текущей.
        /// </summary>
        /// <param name="commonTypeInfo">Информация о типоразмере для проверки.</param>
        /// <returns>true - если информация эквивалентна текущей, иначе false.</returns>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // Equality uses only family name, type name and UID; Width and Depth are ignored, so a
            // type whose dimensions changed still counts as the same. String comparison is ordinal
            // and case-sensitive, and two null names compare equal.
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName
                    && commonTypeInfo.TypeFamilyName == TypeFamilyName
                    && commonTypeInfo.TypeUID == TypeUID);
        }

        /// <summary>
        /// Проверяет является ли указанная информация о типоразмере эквивалентной текущей.
        /// </summary>
        /// <param name="commonTypeInfo">Информация о типоразмере для проверки.</param>
        /// <returns>true - если информация эквивалентна текущей, иначе false.</returns>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // Same rule as the CommonTypeInfoBase overload: dimensions do not take part, and a
            // null argument yields false rather than an exception. Keep both overloads in step if
            // the matching fields change.
            return commonTypeInfo is not null && (commonTypeInfo.TypeName == TypeName
                    && commonTypeInfo.TypeFamilyName == TypeFamilyName
                    && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
