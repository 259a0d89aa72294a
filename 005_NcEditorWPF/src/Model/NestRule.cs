/*
 * Observable rule holding a priority, a rotation style and angle, and an invert flag. Each
 * property raises PropertyChanged through ObservableObject.Set only when its value actually
 * changes.
 */
namespace NcEditorWPF.Model
{
    public class NestRule : GalaSoft.MvvmLight.ObservableObject
    {
        /// <summary>
        /// 优先级 
        /// </summary>
        /// <remarks>
        /// 当套料器未开始套料之前，该模型可修改，priority = 0, 最高优先级；priority = -1，自动套料，默认优先级;priority = 1, 最低优先级, 不套
        /// 当开始套料之前，该模型不可修改，priority = 2, 最高优先级；priority = 3，已套料；priority = -1，未套料
        /// </remarks>
        int priority;

        /// <summary>
        /// 旋转类型
        /// </summary>
        int rotateStyle;
    
        /// <summary>
        /// 旋转的角度
        /// </summary>
        double rotateAngle;

        /// <summary>
        /// All fields start at their defaults: priority and rotate style 0, angle 0, invert false.
        /// </summary>
        bool invert;

        public int Priority
        {
            get { return priority; }
            set
            {
                // The property name is passed as a string, so renaming a property requires
                // updating this string too, or bindings stop refreshing.
                Set<int>(ref priority, value, "Priority");
            }
        }

        public int RotateStyle
        {
            get { return rotateStyle; }
            set
            {
                Set<int>(ref rotateStyle, value, "RotateStyle");
            }
        }

        public double RotateAngle
        {
            get { return rotateAngle; }
            set
            {
                Set<double>(ref rotateAngle, value, "RotateAngle");
            }
        }

        public bool Invert
        {
            get { return invert; }
            set
            {
                Set<bool>(ref invert, value, "Invert");
            }
        }

    }
}
