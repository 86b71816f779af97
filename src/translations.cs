/*
 * Supplies the interface's user-visible strings from one fixed table, keyed by a row number and a
 * language column. The texts array holds one row per phrase and one column per language;
 * curLangIndex chooses the column, and getTextByIndex reads the cell at the requested row in that
 * column. The chosen language is static state shared by the whole process, so changing
 * curLangIndex affects only strings fetched afterwards. Text already placed on controls keeps the
 * old language until it is fetched again.
 */
using System;
using System.Windows.Forms;

namespace VelsaLin{
    /// <summary>
    /// Has no instance state: the table, the language count and the current language all belong to
    /// the type. The table is filled by its static initializer before any member is first used, so
    /// getTextByIndex never sees an unfilled table.
    /// </summary>
    public static class translations{
        /// <summary>
        /// Is also the table's second declared dimension, so it must equal the number of strings in
        /// every row of texts. Adding a language means raising this value and adding a column to
        /// all 184 rows. If a row's length no longer matches the declared size, the array
        /// initializer fails to compile.
        /// </summary>
        public const int numOfLanguages = 2;
        /// <summary>
        /// A plain mutable field with no validation or locking. A value outside 0 to numOfLanguages
        /// - 1, such as 2 or -1, is accepted here and fails only later, when getTextByIndex throws
        /// IndexOutOfRangeException. Writes on one thread are not synchronized with reads on
        /// another, so set it before the interface is built or refreshed.
        /// </summary>
        public static int curLangIndex = 0; //0 - English, 1 - Russian
        /// <summary>
        /// Rows are addressed purely by position, counted from 0 in source order; the //0 and //183
        /// markers label the first and last. A row may span several source lines, as the long
        /// virtual switch-button hint does, and blank lines between rows do not count. Inserting or
        /// deleting a row shifts the index of every later row, so a caller passing a fixed number
        /// would get a different phrase. New rows go just before the closing brace, with 184 raised
        /// to match, because a row count that differs from the declared size does not compile.
        /// </summary>
        private static string[,] texts = new string[184,numOfLanguages]{
            {"Buttons Mapping","Назначение кнопок"},  //0
            {"3. Keyboard / Mouse","3. Клавиатура / Мышь"},
            {"4. Joystick","4. Джойстик"},
            {"5. Assign","5. Назначить"},
            {"Joystick Axes","Оси Джойстика"},
            {"Axes Mapping","Назначение Осей"},
            {"3. Mouse Axes","3. Оси Мыши"},
            {"4. Joystick Axes","4. Оси Джойстика"},
            {"Assigned Controls","Назначенные Элементы Управления"},
            {"Load","Загрузить"},
            {"Save As","Сохранить"},
            {"Remove Selected Assignments","Удалить Выбранные Назначения"},
            {"Axes Deadzone","Мёртвая Зона Осей"},
            {"From:","От:"},
            {"To:","До:"},
            {"Sensitivity 1","Чувствительность 1"},
            {"Axis X","Ось X"},
            {"Axis Y","Ось Y"},
            {"Polling rate (ms)","Частота опроса (мс)"},
            {"Normal", "Нормал."},
            {"Left Motor Speed (%)", "Скорость Левого Мотора (%)"},
            {"Reconnect","Перезапуск"},
            {"Right Motor Speed (%)","Скорость Правого Мотора (%)"},
            {"Press a keyboard key or mouse button here.","Нажмите клавишу на клавиатуре или кнопку мыши здесь."},
            {"Press a jostick key here.","Нажмите кнопку джойстика здесь."},
            {"Press to assign Button.","Нажмите чтобы назначить кнопку."},
            {"Press to choose virtual switch-button of \nSensitivity (1/2) or a Mouse Moving Direction.",
                "Нажмите чтобы выбрать виртуальную кнопку переключения конфигураций \nЧувствительности (1/2) или Направление Движения Мыши."},
            {"Move the joystick axes to identify them.","Подвигайте осями джойстика чтобы опознать их."},
            {"Select a mouse Axis.","Выберите ось мыши."},
            {"Select a joystick Axis.","Выберите ось джойстика."},
            {"Press to assign Axis.","Нажмите чтобы назначить ось."},
            {"Load configuration file.","Загрузить файл конфигурации."},
            {"Save as configuration file.","Сохранить как файл конфигурации."},
            {"Left limit of Axes Deadzone. (0-32767)","Левая граница мёртвой зоны осей. (0-32767)"},
            {"Right limit of Axes Deadzone. (32767-65535)","Правая граница мёртвой зоны осей. (32767-65535)"},
            {"Adjust sensitivity of X mouse axis here. (1-100)","Регулирует чувствительность оси мыши X. (1-100)"},
            {"Adjust sensitivity of Y mouse axis here. (1-100)","Регулирует чувствительность оси мыши Y. (1-100)"},
            {"Polling rate of joystick in milliseconds. (1-100)","Частота опроса джойстика в миллисекундах. (1-100)"},
            {"1. Interface","1. Интерфейс"},
            {"Connect joystick","Подключить джойстик"},
            {"Mode","Режим"},
            {"Select an Axis with direction [+,-] \nto use it as button.","Выберите Ось с направлением [+,-]  \nчтобы использовать как кнопку."},
            {"Create new configuration file.","Создать новый файл конфигурации."},
            {"Help","Помощь"},
            {"New","Новый"},
            {" already assigned!"," уже назначено!"},
            {"Use XInput mode only for standard XBox 360 devices. \nUse DirectInput for any other devices or \nfor XBox 360 but without Vibration.","Режим XInput подходит только для стандартных XBox 360 устройств. \nИспользуйте DirectInput для любых других устройств \nили для XBox 360 но без вибрации."},
            {"Choose a device. Change the Interface \nif devices are not available.","Выберите устройство. Смените Интерфейс \nесли нет доступных устройств."},
            {"Cancel current configuration?","Отменить текущую конфигурацию?"},
            {"Touch Gamepad ","Сенсорный Геймпад"},
            {"Show","Показать"},
            {"Stop","Остановить"},
            {"Web-Site","Веб-Сайт"},
            {"About","О программе"},
            {"Exit","Выход"},
            {"Stops joystick polling","Выключает опрос джойстика"},
            {"Starts joystick polling","Включает опрос джойстика"},
            {"Start","Старт"},
            {"Restores main window","Восстанавливает основное окно"},
            {"Minimize window","Минимизировать окно"},
            {"Hide to Tray","Спрятать в Трэй"},
            {"Joysticks are not connected!","Джойстики не подключены!"},
            {"Setting","Настройка"},
            {"Playing","Игра"},
            {"Cannot save configuration, no devices connected!","Невозможно сохранить конфигурацию, \nни одно из устройств не подключено!"},
            {"Name","Название"},
            {"The file is incompatible with connected \ndevices, you can try a different configuration \nfile or create a new one!","Файл несовместим с подключенными устройствами, \nвы можете попробовать другой файл конфигурации \nили создать новый!"},
            {"Language","Язык"},
            {"Type","Тип"},
            {"Sensitivity 2","Чувствительность 2"},
            {"Sound","Звук"},
            {"Play sounds when Sensitivity 2 is selected.","Воспроизводить звуки когда \nвыбрана Чувствительность 2."},
            {"WORLD of JOYSTICKS","Мир Джойстиков"},
            {"Keyboard / Mouse","Клавиатура / Мышь"},
            {"Joystick","Джойстик"},
            {"Configuration is not saved, save it?","Конфигурация не сохранена, сохранить?"},
            {"Autostart","Автостарт"},
            {"Launch World of Joysticks Emulator \nautomatically on system startup","Запускать Эмулятор Мира Джойстиков \nавтоматически при старте системы"},
            {"Action in the game","Действие в игре"},
            {"Image URL","URL Картинки"},
            {"2. Device","2. Устройство"},
            {"Vibration Preferences","Настройки Вибрации"},
            {"Shooting","Стрельба"},
            {"Driving","Езда"},
            {"Duration (ms)","Длительность (мс)"},
            {"Gain","Усиление"},
            {"Magnitude","Магнитуда"},
            {"Effect","Эффект"},
            {"Try","Попробовать"},
            {"Stop","Остановить"},
            {"Done","Готово"},
            {"Text","Текст"},
            {"Color","Цвет"},
            {"Left Position (%)","Позиция Слева (%)"},
            {"Top Position (%)","Позиция Сверху (%)"},
            {"Width (%)","Ширина (%)"},
            {"Height (%)","Высота (%)"},
            {"Add Control","Добавить Элемент Управления"},
            {"Modify","Изменить"},
            {"Remove","Удалить"},
            {"Background Image Url","Url Фоновой Картинки"},
            {"Preview","Предпросмотр"},
            {"Added Controls","Элементы Управления"},
            {"Button (No Repeat)","Кнопка (Без повтора)"},
            {"Button (Repeat)","Кнопка (С повтором)"},
            {"Touchpad (Mouse)","Точпад (Мышь)"},
            {"Label","Надпись"},
            {"Screen Resolution (px)","Разрешение экрана (px)"},
            {"Name of control is not defined!","Название элемента управления не определено!"},
            {"Type of control is not selected!","Тип элемента управления не выбран!"},
            {"Image URL of control is not valid!","Некорректный URL картинки!"},
            {"Image URL of background is not valid!","Некорректный URL фоновой картинки!"},
            {"Controls have not been added!","Элементы управления не добавлены!"},
            {"Control with such a name already exists!","Элементы управления с таким \nименем уже присутствует!"},
            {"Save as HTML","Сохранить как HTML"},
            {"Invalid E-mail address!","Некорректный адрес электронной почты!"},
            {"E-mail address is not defined!","Адрес электронной почты не определён!"},
            {"Waiting for Touch Gamepad...","Ожидание сенсорного геймпада..."},
            {"Touch Gamepad is connected. \nClick to disconnect.","Сенсорный геймпад подключен. \nНажмите чтобы отключить."},
            {"World of Joysticks server is unavailable, \ncannot use Touch Gamepad. \nHowever you can use usual joysticks.","Сервер Мира Джойстиков недоступен, \nневозможно  использовать Сенсорный Геймпад. \nОднако вы можете использовать обычные джойстики."},
            {"Touch Force","Сила Нажатия"},
            {"Repeat Rate (ms)","Чаcтота повтора (мс)"},
            {"Polling Rate (ms)","Частота опроса (мс)"},
            {"Full Screen Button:","Кнопка На Весь Экран:"},
            {"Font","Шрифт"},

            {"Enter the name of control, it will appear in the \nButtons Mapping - Joystick dropdown list","Введите название элемента управления, \nоно будет присутствовать в списке \nНазначение Кнопок - Джойстик"},
            {"Select the type of control from the list","Выберите тип элемента управления из списка"},
            {"Enter the background image URL for control","Введите URL фонового изображения \nдля элемента управления"},
            {"Click to choose the background color for \ncontrol if background URL is not assigned","Нажмите чтобы выберать цвет фона \nдля элемента управления если URL \nфонового изображения не назначен"},
            {"Enter the text for control","Введите текст для элемента управления"},
            {"Click to choose the text color for control","Нажмите чтобы выберать цвет текста \nдля элемента управления"},
            {"Click to choose a font for control","Нажмите чтобы выберать шрифт текста \nдля элемента управления"},
            {"Enter the left position for control \n(in percents from display width)","Введите позицию слева для элемента управления \n(в процентах от ширины экрана)"},
            {"Enter the top position for control \n(in percents from display height)","Введите позицию сверху для элемента управления \n(в процентах от высоты экрана)"},
            {"Enter the width of control \n(in percents from display width)","Введите ширину элемента управления \n(в процентах от ширины экрана)"},
            {"Enter the height of control \n(in percents from display height)","Введите высоту элемента управления \n(в процентах от высоты экрана)"},
            {"Click to clear all the fields \nbefore creating a new control","Нажмите чтобы очистить все поля перед \nсозданием нового элемента управления"},
            {"Click to add a new control","Нажмите чтобы добавить новый \nэлемент управления"},
            {"Click to modify the selected control","Нажмите чтобы отредактировать \nвыбранный элемент управления"},
            {"Click to remove the selected control","Нажмите чтобы удалить выбранный \nэлемент управления"},
            {"Enter the background image URL \nfor whole screen","Введите URL фонового изображения \nдля всего экрана"},
            {"Click to choose the background \ncolor for whole screen if background \nURL is not assigned","Нажмите чтобы выберать цвет фона \nдля всего экрана если URL \nфонового изображения не назначен"},
            {"Enter the minimal touch force for \nthe buttons, it is experimental parameter, \nit always 1.0 if mobile device or \nweb-browser do not support this feature \n(from 0.0 to 1.0)","Введите минимальную силу нажатия для \nкнопок, это экпериментальный параметр, \nбудет всегда 1.0 если мобильное устройство \nили веб-браузер не поддерживают эту функцию \n(от 0.0 до 1.0)"},
            {"Enter the left position \nfor FullScreen button \n(in percents from display width)","Введите позицию слева для \nкнопки полноэкранного режима \n(в процентах от ширины экрана)"},
            {"Enter the top position \nfor FullScreen button \n(in percents from display height)","Введите позицию сверху для \nкнопки полноэкранного режима \n(в процентах от высоты экрана)"},
            {"Enter the Repeat Rate for \nTouch Buttons while holding \n(in milliseconds from 10 to 100)","Введите частоту повтора для \nкнопок с повтором при удержании \n(в милисекундах от 10 до 100)"},
            {"Enter the Screen Width \n(in pixels from 640 to 2560)","Введите ширину экрана \n(в пикселях от 640 до 2560)"},
            {"Enter the Screen Height \n(in pixels from 480 to 1600)","Введите высоту экрана \n(в пикселях от 480 до 1600)"},
            {"Enter the Polling Rate for Touchpads and Orientation \n(in milliseconds from 10 to 100)","Введите частоту опроса для точпадов и ориентации \n(в милисекундах от 10 до 100)"},
            {"Enter your registration Email, \nit will be used for connecting \nto your mobile device","Введите адрес электронной почты \nкоторый вы использовали при регистрации, \nэто нужно для подключения к вашему \nмобильному устройству"},
            {"Click to Preview the layout","Нажмите для предпросмотра схемы"},
            {"Click to Save layout as HTML on \nthe PC, after connecting it will be \nsent to your mobile device","Нажмите чтобы сохранить схему на ПК \nв формате HTML, при подключении она будет \nотправлена на мобильное устройство"},
            {"Click to close the form, and then \npress Save button to save all these \nsettings in the configuration file.","Нажмите чтобы закрыть форму, а потом \nнажмите кнопку Сохранить чтобы все эти настройки \nсохранились в файле конфигурации."},
            {"Orientation (%)","Ориентация (%)"},

            {"Use smartphone or tablet \nas Touch Gamepad","Использовать смартфон или планшет \nкак Сенсорный Геймпад"},
            {"Vibration Pattern (ms)","Схема Вибрации (мс)"},
            {"e.g: Vibrate,Pause,Vibrate,Pause,Vibrate...","пример: Вибр,Пауза,Вибр,Пауза,Вибр..."},
            {"Mobile Vibration Preferences","Настройки Мобильной Вибрации"},
            {"Vibration pattern is wrong!\n example: 1000,500,1000","Неправильная схема вибрации!\n пример: 1000,500,1000"},
            {"Exclusive Z axis of orientation ","Эксклюзивная ось Z ориентации"},
            {"Mouse on Orientation Sensitivity:","Чувствительность мыши на ориентацию:"},
            {"Don't use Z axis of orientation \nsimultaneously with X and Y.\nSimplifies control of aircraft","Не использовать ось Z ориентации \nодновременно с осями X и Y.\nУпрощает управление самолётом"},
            {"Adjusts sensitivity of Mouse Axis X when\n it is assigned on some Orientation Axis","Регулирует чувствительность Оси Мыши X когда\n она назначена на одну из осей ориентации"},
            {"Adjusts sensitivity of Mouse Axis Y when\n it is assigned on some Orientation Axis","Регулирует чувствительность Оси Мыши Y когда\n она назначена на одну из осей ориентации"},
            {"Register","Зарегистрироваться"},
            {"Orientation","Ориентация"},
            {"Disabling this option saves local \nbandwidth and improves performance. \nEnable it only if you are going \nto use Orientation sensor!","Отключение этой опции экономит локальный \nтрафик и улучшает производительность. \nВключайте её только если будете \nиспользовать датчик Ориентации!"},
            {"MelraRen Emulator works fine \n with my device:","MelraRen Emulator отлично работает\n с моим устройством:"},
            {"Wireless Gamepad","Безпроводной Геймпад"},
            {"Wired Gamepad","Проводной Геймпад"},
            {"Flight Joystick","Самолётный Джойстик"},
            {"Racing Wheel","Руль"},
            {"Smartphone","Смартфон"},
            {"Tablet","Планшет"},
            {"Brand Name:","Производитель:"},
            {"Model:","Модель:"},
            {"Send","Отправить"},
            {"Thank you!","Спасибо!"},
            {"Verified: OK","Проверено: Работает"},
            {"Gamepad with Holder","Геймпад с Держателем"},
            {"Manufacturer is not defined!","Производитель устройства не указан!"},
            {"Model is not defined!","Модель устройства не указана!"},
            {"Feedback","Обратная Связь"},
            {"Close","Закрыть"}//183
        };
        
        
        /// <summary>
        /// Returns the cell at row index and column curLangIndex with no bounds check of its own.
        /// An index below 0 or above 183 throws IndexOutOfRangeException, as does an out-of-range
        /// curLangIndex. Because every cell is initialized with a string literal, the result is
        /// never null. For example, index 2 gives "4. Joystick" while curLangIndex is 0, and "4.
        /// Джойстик" after it is set to 1.
        /// </summary>
        public static string getTextByIndex(int index){
            // The returned text keeps the table's formatting exactly. Index 45 begins with a
            // space, so appending it to a name leaves a gap before "already assigned!". Many
            // longer hints contain \n, which breaks the text over several lines. A phrase can
            // appear more than once, such as "Stop" in two rows, and each copy is reached only
            // through its own index.
            return texts[index,curLangIndex];
        }
    }
}
