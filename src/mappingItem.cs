/*
 * Holds one input-to-output assignment: its source and target objects and their kinds, an axis
 * direction, a pressed flag, a joystick index, an extended-key flag, a code type and an optional
 * timer. Every property reads and writes its backing field with no checks, so any value is
 * accepted, including null for the object fields.
 */
using System;

namespace VelsaLin
{
    public class mappingItem
    {
        /// <summary>
        /// Unset enum fields hold 0, so a new item starts with Direction Minus, both types Key and
        /// CodeType Vk_NoRepeat.
        /// </summary>
        private Directions direction;
        private Types destType;
        private Types srcType;
        private Object target;
        private Object source;
        private Object source_ext;
        private Boolean pressed;
        private Int32 jstIndex;
        private Boolean extkey;
        private CodeTypes codeType;
        private MyTimer myTimer;
        
        public Directions Direction{
            get { return direction; }
            set { direction = value; }
        }
        
        public Types DestType{
            get { return destType; }
            set { destType = value; }
        }
        
        public Types SrcType{
            get { return srcType; }
            set { srcType = value; }
        }
        
        public Object Target{
            get {return target;}
            set {target = value;}
        }
        
        public Object Source{
            get {return source;}
            set {source = value;}
        }
        
        public Object Source_ext{
            get {return source_ext;}
            set {source_ext = value;}
        }
        
        public Boolean Pressed{
            get {return pressed;}
            set {pressed = value;}
        }
        
        public Int32 JstIndex{
            get {return jstIndex;}
            set {jstIndex = value;}
        }
        
        public Boolean ExtKey{
            get {return extkey;}
            set {extkey = value;}
        }
        
        public CodeTypes CodeType{
            get {return codeType;}
            set {codeType = value;}
        }
        
        /// <summary>
        /// MyTimer.Item points back the other way, but the two links are set separately, so each
        /// must be assigned to tie a timer and its item together.
        /// </summary>
        public MyTimer MyTimer{
            get {return myTimer;}
            set {myTimer = value;}
        }
        
        public enum CodeTypes {
            Vk_NoRepeat,
            Vk_Repeat,
            Scan
        }
        
        /// <summary>
        /// As integers Minus is 0 and Plus is 1.
        /// </summary>
        public enum Directions {
            Minus,
            Plus
        }
        
        /// <summary>
        /// Shared by SrcType and DestType. Adding a member at the end keeps every existing numeric
        /// value, while inserting one earlier shifts all members after it.
        /// </summary>
        public enum Types {
                Key, 
                MouseBtn, 
                MouseWheelUp, 
                MouseWheelDown, 
                Switch, 
                JoystickBtn, 
                JoystickAxis, 
                MouseMoveUp, 
                MouseMoveDown, 
                MouseMoveLeft, 
                MouseMoveRight, 
                Vibration,
                JoystickTrigger,
                TouchBtn,
                TouchRepeatBtn,
                Touchpad,
                MouseAxis,
                Orientation
        }
    }
}
