using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// Базовый класс определяет визуальное представление активных модемов в рабочем пространстве в виде рисунка
    /// класса RadioModemControl. Класс не имеет собственного представления и использует для этих целей класс
    /// RadioModemControl и классы, производные от этого класса.<br />
    /// Основное предназначение класса RadioModemContainer — автоматическое размещение модемов в рабочем 
    /// пространстве, обновление данных переходов радиомодемов, учёт общего количества модемов в сети.
    /// </summary>
    public class RadioModemContainer : Control
    {
        /// <summary>
        /// Cached line segments between modem centres; rebuilt only through RMC_ERefreshRoutes, so
        /// moving or reconfiguring modems leaves stale lines until RMC.RefreshRoutes is called.
        /// </summary>
        private RadioModemContainer.Routes routes = new RadioModemContainer.Routes();

        /// <summary>
        /// True between BeginUpdate and EndUpdate; while set, OnPaint skips lines and names, and
        /// adding or removing children raises no RadioModemControlsChanged.
        /// </summary>
        private bool update;
        /// <summary>
        /// Controls both drawing the route lines and whether route refresh requests rebuild the
        /// list at all.
        /// </summary>
        private bool showRoute = true;
        /// <summary>
        /// When false, OnPaint writes no names or addresses under the modem controls.
        /// </summary>
        private bool showName = true;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Событие изменения состава сети
        /// </summary>
        public static event EventHandler RadioModemControlsChanged;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RadioModemContainer()
        {
            // The window colour is also the brush OnPaint uses to clear the strip under each modem
            // before writing its name.
            this.BackColor = SystemColors.Window;
            this.BackgroundImage = new Bitmap(1, 1);
            this.BackgroundImageLayout = ImageLayout.Stretch;

            // Points the static RMC class at this container's typed collection;
            // RMC.GetRadioModemControl, RefreshPrimaryState, AlredyUsed and Routes.RefreshRoutes
            // all read from it, so they need at least one container to be constructed first, and a
            // later container replaces the earlier one.
            RMC.Controls = this.Controls;
            // Subscribes to the static refresh events so that RMC.Refresh and RMC.RefreshRoutes
            // reach this instance; the handlers are never removed in this class.
            RMC.ERefresh += new EventHandler(RMC_ERefresh);
            RMC.ERefreshRoutes += new EventHandler(RMC_ERefreshRoutes);
        }

        /// <summary>
        /// Отображать переходы
        /// </summary>
        public bool ShowRoute
        {
            get
            {
                return this.showRoute;
            }
            set
            {
                this.showRoute = value;
                // Turning lines on rebuilds the route list at once, because it may have been
                // skipped while lines were off; turning them off keeps the old list and just stops
                // drawing it. Neither branch repaints.
                if (this.showRoute) RMC_ERefreshRoutes(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Отображать имя
        /// </summary>
        public bool ShowName
        {
            get
            {
                return showName;
            }
            set
            {
                showName = value;
            }
        }

        /// <summary>
        /// Начать обновление
        /// </summary>
        public void BeginUpdate()
        {
            // Suppresses painting of lines and names and per-control change events until
            // EndUpdate, so adding many modems does not raise one event per control.
            this.update = true;
        }

        /// <summary>
        /// Закончить обновление
        /// </summary>
        public void EndUpdate()
        {
            // Clears the flag and raises a single change notification with a null sender, standing
            // in for the notifications skipped while updating.
            this.update = false;
            if (RadioModemControlsChanged != null) RadioModemControlsChanged(null, EventArgs.Empty);
        }

        private void RMC_ERefresh(object sender, EventArgs e)
        {
            // Handler for RMC.ERefresh: repaints synchronously, which runs OnPaint with the
            // current routes and names.
            this.Refresh();
        }

        private void RMC_ERefreshRoutes(object sender, EventArgs e)
        {
            // Handler for RMC.ERefreshRoutes: recomputes segments only while lines are shown; it
            // does not repaint, so callers follow it with RMC.Refresh.
            if (this.showRoute) this.routes.RefreshRoutes();
        }

        /// <summary>
        /// Отображение
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // During a bulk update only the base painting runs; lines and names wait for the next
            // paint after EndUpdate.
            if (!this.update)
            {
                // Lines are drawn first so that the name labels and child controls lie on top of
                // them.
                if (this.showRoute)
                    for (int i = 0; i < this.routes.Count; i++)
                        e.Graphics.DrawLine(new Pen(Color.Black, 1), this.routes[i].Begin, this.routes[i].End);

                // Each label is drawn just below its control, one pixel under its bottom edge,
                // starting at the control's left edge.
                if (this.showName)
                {
                    for (int i = 0; i < this.Controls.Count; i++)
                    {
                        // The default label is the text Services.AddressToString gives for the
                        // modem's RM_ID; a non-empty RM_Name replaces it.
                        string name = Services.AddressToString(this.Controls[i].RadioModem.RM_ID, true);
                        if (this.Controls[i].RadioModem.RM_Name != "")
                            name = this.Controls[i].RadioModem.RM_Name;

                        // Measured with the container's font so the background strip below matches
                        // the label size.
                        Size s = TextRenderer.MeasureText(name, this.Font);

                        // Fills the label area with the background colour so the text stays
                        // readable over any route line crossing it; the strip is two pixels
                        // narrower than the measured text.
                        e.Graphics.FillRectangle(
                            new SolidBrush(this.BackColor),
                            this.Controls[i].Location.X,
                            this.Controls[i].Location.Y + this.Controls[i].Size.Height + 1,
                            s.Width-2,
                            s.Height);
                        e.Graphics.DrawString(
                            name,
                            this.Font,
                            Brushes.Black,
                            this.Controls[i].Location.X, 
                            this.Controls[i].Location.Y + this.Controls[i].Size.Height + 1);
                    }
                }
            }

            // Runs in both branches, so Paint handlers attached by other code still fire while
            // updating.
            base.OnPaint(e);
        }

        /// <summary>
        /// Реакция на отжатие кнопки мыши
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A left-button release on the container's own surface, outside any modem, gives the
            // active modem control its selection back.
            if ((e.Button == MouseButtons.Left) && (RMC.Active != null)) RMC.Active.Select();

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Обработка изменения состава сети
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Tab order follows the modem address, so Tab moves through modems in RM_ID order; the
            // cast relies on the typed collection having refused any other control type.
            e.Control.TabIndex = ((RadioModemControl)e.Control).RadioModem.RM_ID;

            if (!this.update)
            {
                // The sender is the added control itself; subscribers compare it with null to tell
                // a single change from the batch notification sent by EndUpdate.
                if (RadioModemControlsChanged != null) RadioModemControlsChanged(e.Control, e);
            }

            base.OnControlAdded(e);
        }

        /// <summary>
        /// Обработка изменения состава сети
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (!this.update)
            {
                // Same rule as for adding: no event during a bulk update, otherwise the removed
                // control is the sender.
                if (RadioModemControlsChanged != null) RadioModemControlsChanged(e.Control, e);
            }

            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Приведение коллекции Controls к типу RadioModemControlarray для обеспечения лучшей типизации 
        /// данных и доступа к данным конкретного модема
        /// </summary>
        public new RadioModemContainer.RadioModemControlCollection Controls
        {
            get
            {
                // The cast always succeeds, because CreateControlsInstance below makes the base
                // collection a RadioModemControlCollection.
                return (RadioModemContainer.RadioModemControlCollection)base.Controls;
            }
        }

        /// <summary>
        /// Создание нового элемента модема в контейнере
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            // WinForms calls this once to create the child collection, which is how the type
            // checks of RadioModemControlCollection apply to every addition and removal.
            return new RadioModemContainer.RadioModemControlCollection(this);
        }


        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть уничтожен; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit Dispose, then lets the
            // base control release its handle and children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

	/// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Тип контейнера для коллекции модемов, учавствующих в формировании и взаимодействии сети
        /// </summary>
        public class RadioModemControlCollection : Control.ControlCollection
        {
            /// <summary>
            /// Определение типа контейнера. Допустимы контейнеры, ауалогичные контейнеру RadioModemControl
            /// </summary>
            public RadioModemControlCollection(Control owner)
                : base(owner)
            {
                // The collection may only belong to a RadioModemContainer; any other owner gets an
                // ArgumentException before the collection can be used.
                if (!(owner is RadioModemContainer))
                    throw new ArgumentException();
            }

            /// <summary>
            /// Индексатор коллекции, расширенный до типа RadioModemControl
            /// </summary>
            public new RadioModemControl this[int index]
            {
                get
                {
                    // The cast holds because Add and AddRange admit only RadioModemControl
                    // instances.
                    return (RadioModemControl)base[index];
                }
            }

            /// <summary>
            /// Индексатор коллекции, расширенный до типа RadioModemControl
            /// </summary>
            public new RadioModemControl this[string key]
            {
                get
                {
                    // Lookup by control Name through the base collection, cast to the modem
                    // control type; the cast also holds here because only modem controls can be
                    // added.
                    return (RadioModemControl)base[key];
                }
            }

            /// <summary>
            /// Переопределение метода Add для проверки типа добавляемого контейнера
            /// </summary>
            public override void Add(Control value)
            {
                // Every path that adds a single child comes here, so a plain Control is refused
                // with an ArgumentException and never reaches OnControlAdded.
                if (value is RadioModemControl)
                    base.Add(value);
                else
                    throw new ArgumentException();
            }

            /// <summary>
            /// Переопределение метода AddRange для проверки типа добавляемых массива контейнеров
            /// </summary>
            public override void AddRange(Control[] controls)
            {
                // Checks the runtime type of the array, not of its items: a Control[] filled only
                // with RadioModemControl objects is still refused, while a RadioModemControl[]
                // passed as Control[] is accepted.
                if (controls is RadioModemControl[])
                    base.AddRange(controls);
                else
                    throw new ArgumentException();
            }

            /// <summary>
            /// Переопределение метода GetChildIndex для проверки типа контейнера 
            /// </summary>
            public override int GetChildIndex(Control child, bool throwException)
            {
                // Throws for a non-modem control even when throwException is false, so callers
                // cannot use this to probe for foreign controls.
                if (child is RadioModemControl)
                    return base.GetChildIndex(child, throwException);
                else
                    throw new ArgumentException();
            }

            /// <summary>
            /// Переопределение метода Remove для проверки типа удаляемой коллекции
            /// </summary>
            public override void Remove(Control value)
            {
                // A non-modem argument is refused with an ArgumentException instead of being
                // silently ignored.
                if (value is RadioModemControl)
                    base.Remove(value);
                else
                    throw new ArgumentException();
            }

            /// <summary>
            /// Переопределение метода SetChildIndex для проверки типа контейнера
            /// </summary>
            public override void SetChildIndex(Control child, int newIndex)
            {
                // Reordering is allowed only for modem controls; the new index changes z-order and
                // therefore which modem paints on top when they overlap.
                if (child is RadioModemControl)
                    base.SetChildIndex(child, newIndex);
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Holds the line segments drawn between modem centres as an array that is replaced on
        /// every change, with duplicates kept out by AddRoute.
        /// </summary>
        private class Routes
        {
            /// <summary>
            /// Starts empty and is replaced wholesale by RefreshRoutes and AddRoute, never modified
            /// in place.
            /// </summary>
            private Route[] route;
            /// <summary>
            /// One segment between two points in container coordinates; AddRoute stores it with
            /// Begin.X not greater than End.X.
            /// </summary>
            public struct Route
            {
                private Point begin;
                private Point end;

                public Route(Point begin, Point end)
                {
                    this.begin = begin;
                    this.end = end;
                }

                public Point Begin
                {
                    get
                    {
                        return this.begin;
                    }
                    set
                    {
                        this.begin = value;
                    }
                }

                public Point End
                {
                    get
                    {
                        return this.end;
                    }
                    set
                    {
                        this.end = value;
                    }
                }
            }

            public Routes()
            {
                // An empty array rather than null lets Count and OnPaint work before the first
                // refresh.
                this.route = new Route[0];
            }

            public Route this[int index]
            {
                get
                {
                    // Indexes the current array directly, so an index outside 0 to Count minus 1
                    // throws IndexOutOfRangeException.
                    return this.route[index];
                }
            }

            public int Count
            {
                get
                {
                    return route.Length;
                }
            }

            public void RefreshRoutes()
            {
                // Starts from an empty list each time, so links removed from a modem's tables
                // disappear from the picture.
                this.route = new Route[0];

                // Reads the static RMC.Controls, not the owning container, so it walks whichever
                // collection the most recently constructed container registered.
                for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // Each modem type keeps its links in a different structure; a type not listed
                    // in the switch adds no lines.
                    switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                    {
                        // For this type each retranslation entry can name two neighbours, each
                        // with its own metric, plus a separate list of direct connections.
                        case TypeDR.DR400Av2:
                            // Every entry is matched against every modem, so the cost is entries
                            // times modems for each modem i.
                            for (int k = 0; k < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; k++)
                            {
                                for (int m = 0; m < RadioModemContainer.RMC.Controls.Count; m++)
                                {
                                    // A line is added only for a neighbour whose metric is exactly
                                    // 1; entries with other metrics, or addresses with no matching
                                    // modem on screen, add nothing.
                                    if (
                                        ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Address1 == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID &&
                                        ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Metrics1 == 1)
                                    {
                                        // Endpoints are control centres from integer division: a
                                        // control at (10, 20) sized 33 by 40 gives (26, 40).
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }

                                    // The second neighbour of the same entry is checked
                                    // independently, so one entry can add up to two lines.
                                    if (
                                        ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Address2 == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID &&
                                        ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Metrics2 == 1)
                                    {
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }
                                }
                            }

                            // Direct connections use the same metric-equals-1 rule as
                            // retranslations.
                            for (int k = 0; k < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; k++)
                            {
                                for (int m = 0; m < RadioModemContainer.RMC.Controls.Count; m++)
                                {
                                    if (       ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[k].Address == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID
                                        && ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[k].Metrics == 1)
                                    {
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }
                                }
                            }
                            break;
                        // Same rules as the previous branch, applied to the other modem type's
                        // parameter structures.
                        case TypeDR.DR400Av1:
                            for (int k = 0; k < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; k++)
                            {
                                for (int m = 0; m < RadioModemContainer.RMC.Controls.Count; m++)
                                {
                                    if (
                                        ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Address1 == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID &&
                                        ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Metrics1 == 1)
                                    {
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }

                                    if (
                                        ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Address2 == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID &&
                                        ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[k].Metrics2 == 1)
                                    {
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }
                                }
                            }

                            for (int k = 0; k < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; k++)
                            {
                                for (int m = 0; m < RadioModemContainer.RMC.Controls.Count; m++)
                                {
                                    if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[k].Address == RadioModemContainer.RMC.Controls[m].RadioModem.RM_ID
                                        && ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[k].Metrics == 1)
                                    {
                                        this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[m].Location.X + RadioModemContainer.RMC.Controls[m].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[m].Location.Y + RadioModemContainer.RMC.Controls[m].Size.Height / 2));
                                    }
                                }
                            }
                            break;
                        // This type names a single destination in its modem parameters, with no
                        // metric check.
                        case TypeDR.DR400:

                            for (int k = 0; k < RadioModemContainer.RMC.Controls.Count; k++)
                            {
                                // Every modem whose RM_ID equals ToID gets a line; if several on
                                // screen share that address, each one is linked.
                                if (((DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ToID == RadioModemContainer.RMC.Controls[k].RadioModem.RM_ID)
                                {
                                    this.AddRoute(
                                            new Point(
                                                RadioModemContainer.RMC.Controls[i].Location.X + RadioModemContainer.RMC.Controls[i].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[i].Location.Y + RadioModemContainer.RMC.Controls[i].Size.Height / 2),
                                            new Point(
                                                RadioModemContainer.RMC.Controls[k].Location.X + RadioModemContainer.RMC.Controls[k].Size.Width / 2,
                                                RadioModemContainer.RMC.Controls[k].Location.Y + RadioModemContainer.RMC.Controls[k].Size.Height / 2));
                                }
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Inserts one segment unless the same segment, in either direction, is already stored.
            /// </summary>
            private void AddRoute(Point begin, Point end)
            {
                int i = 0, k = 0;
                Point temp;

                // Swaps the ends so that begin is the left one; when the X values differ, the line
                // from i to m and the line from m to i become identical, and the check below keeps
                // only the first.
                if (begin.X > end.X)
                {
                    temp = end;
                    end = begin;
                    begin = temp;
                }

                // A linear scan for an exact match of both ends after the swap; a match ends the
                // call without changing the array.
                for (i = 0; i < this.route.Length; i++)
                    if (begin == this.route[i].Begin && end == this.route[i].End)
                        return;

                // A new array one slot longer replaces the old one, so each insertion copies all
                // existing segments.
                Route[] r = new Route[this.route.Length + 1];

                for (i = 0; i < this.route.Length; i++)
                {
                    // Stops at the first stored segment whose Begin.X is not greater than the new
                    // one, which keeps the array in descending Begin.X: with stored Begin.X values
                    // 50 and 30, a new 40 lands between them, giving 50, 40, 30.
                    if (begin.X >= this.route[i].Begin.X)
                        break;
                    r[i] = this.route[i];
                }

                // When the loop ran to the end, i equals the old length and the segment is
                // appended at the last slot.
                r[i] = new Route(begin, end);
                // The rest of the old array shifts one place to the right, after the inserted
                // segment.
                for (k = i; k < route.Length; k++)
                    r[k + 1] = route[k];

                this.route = r;
            }
        }

        /// <summary>
        /// Класс определяет правила взаимодействия радиомодемов в сети
        /// </summary>
        public static class RMC
        {
            /// <summary>
            /// Shared by every caller of RMC; set by the container constructor through the Controls
            /// property and null until then.
            /// </summary>
            private static RadioModemControlCollection radioModemControlArray;
            /// <summary>
            /// The modem whose port connection is currently held; RefreshPrimaryState gives it
            /// PrimaryStatus.Active.
            /// </summary>
            private static RadioModemControl activeRadioModem;
            /// <summary>
            /// The modem currently marked as the remote side; only its SecondaryState is affected
            /// by changes here.
            /// </summary>
            private static RadioModemControl connectedRadioModem;

            /// <summary>
            /// Событие изменения захвата управления (первичный признак успешного соединения с выбранными настройками порта)
            /// </summary>
            public static event EventHandler ActiveChanged;

            /// <summary>
            /// Событие изменения связности (вторичный признак успешного соединения с выбранными настройками порта)
            /// </summary>
            public static event EventHandler IdentityChanged;

            /// <summary>
            /// Raised to ask every subscribed container to repaint; containers subscribe in their
            /// constructor.
            /// </summary>
            internal static event EventHandler ERefresh;
            /// <summary>
            /// Raised to ask every subscribed container to rebuild its route list.
            /// </summary>
            internal static event EventHandler ERefreshRoutes;

            /// <summary>
            /// Признак активного захвата управления связью (открытое соединение через порт ПК с подключенным радиомодемом)
            /// </summary>
            public static RadioModemControl Active
            {
                get
                {
                    return activeRadioModem;
                }
                set
                {
                    // Assigning the same control again does nothing, so no events are raised and
                    // states are not recomputed.
                    if (activeRadioModem != value)
                    {
                        activeRadioModem = value;

                        // Focus moves to the new active modem; setting null leaves the current
                        // focus as it is.
                        if (value != null) activeRadioModem.Select();

                        // Subscribers are told first, with the new modem or null as sender, before
                        // primary states are recomputed and the containers are repainted.
                        if (ActiveChanged != null) ActiveChanged(value, EventArgs.Empty);
                        // Needs Controls to be set already, because the recomputation walks the
                        // shared collection.
                        RMC.RefreshPrimaryState();
                        // The repaint is raised last, so painting sees the updated primary states.
                        if (ERefresh != null) ERefresh(value, EventArgs.Empty);
                    }
                }
            }

            /// <summary>
            /// Признак вторичного захвата в связи (отображение связи между выделенным радиомодемом и удаленным)
            /// </summary>
            public static RadioModemControl Connected
            {
                get
                {
                    return connectedRadioModem;
                }
                set
                {
                    // Assigning the same control again leaves both states unchanged.
                    if (connectedRadioModem != value)
                    {
                        // The previous remote modem goes back to SecondaryStatus.Normal before the
                        // field moves on; no events are raised and nothing is repainted here.
                        if (connectedRadioModem != null)
                            connectedRadioModem.SecondaryState = RadioModemControl.SecondaryStatus.Normal;

                        connectedRadioModem = value;

                        // Null clears the mark without marking another modem.
                        if (connectedRadioModem != null)
                            connectedRadioModem.SecondaryState = RadioModemControl.SecondaryStatus.Connected;
                    }
                }
            }

            /// <summary>
            /// Управляемые элементы в контейнере
            /// </summary>
            /// <remarks>
            /// Значение RadioModemControlarray_Container.Controls присваивается RadioModemControlarray.Controls до инициализации RadioModemControlarray! Нарушение
            /// последовательности приведёт к ошибке доступа!
            /// </remarks>
            public static RadioModemContainer.RadioModemControlCollection Controls
            {
                get
                {
                    return radioModemControlArray;
                }

                set
                {
                    // Replaced on each container construction; there is no check against null or
                    // an earlier value.
                    radioModemControlArray = value;
                }
            }

            /// <summary>
            /// Получение управляющего элемента для конкретного модема из коллекции
            /// </summary>
            public static RadioModemControl GetRadioModemControl(ushort address)
            {
                // Linear scan returning the first control whose RM_ID matches, or null when no
                // modem on screen has that address.
                for (int i = 0; i < radioModemControlArray.Count; i++)
                    if (radioModemControlArray[i].RadioModem.RM_ID == address)
                        return radioModemControlArray[i];
                return null;
            }

            /// <summary>
            /// Обновить состояния модемов
            /// </summary>
            public static void RefreshPrimaryState()
            {
                // Every modem is first reset to Normal, so marks from a previous active modem do
                // not linger.
                for (int i = 0; i < radioModemControlArray.Count; i++)
                    radioModemControlArray[i].PrimaryState = RadioModemControl.PrimaryStatus.Normal;


                // Only the entries of the modem whose RM_ID equals the active one's are used; with
                // no active modem, the loop finds nothing and every modem stays Normal.
                for (int i = 0; i < radioModemControlArray.Count; i++)
                {
                    switch (radioModemControlArray[i].RadioModem.GetTypeDR())
                    {
                        case TypeDR.DR400Av2:
                            // Every modem listed among the active modem's connections is marked
                            // Connection; unlike the route drawing, the metric is not checked.
                            for (int k = 0; k < ((DR400Av2)radioModemControlArray[i].RadioModem).AllParameters.Connections.Length; k++)
                                for (int m = 0; m < radioModemControlArray.Count; m++)
                                    if (((DR400Av2)radioModemControlArray[i].RadioModem).AllParameters.Connections[k].Address == radioModemControlArray[m].RadioModem.RM_ID
                                        && Active != null && radioModemControlArray[i].RadioModem.RM_ID == Active.RadioModem.RM_ID)
                                        radioModemControlArray[m].PrimaryState = RadioModemControl.PrimaryStatus.Connection;
                            break;
                        case TypeDR.DR400Av1:
                            // Same marking as the previous branch, using the other modem type's
                            // connection list.
                            for (int k = 0; k < ((DR400Av1)radioModemControlArray[i].RadioModem).AllParameters.Connections.Length; k++)
                                for (int m = 0; m < radioModemControlArray.Count; m++)
                                    if (((DR400Av1)radioModemControlArray[i].RadioModem).AllParameters.Connections[k].Address == radioModemControlArray[m].RadioModem.RM_ID
                                        && Active != null && radioModemControlArray[i].RadioModem.RM_ID == Active.RadioModem.RM_ID)
                                        radioModemControlArray[m].PrimaryState = RadioModemControl.PrimaryStatus.Connection;
                            break;
                        case TypeDR.DR400:

                            // For this type the single ToID destination of the active modem is
                            // marked Connection.
                            for (int k = 0; k < radioModemControlArray.Count; k++)
                                if (((DR400)radioModemControlArray[i].RadioModem).AllParameters.Modem.ToID == radioModemControlArray[k].RadioModem.RM_ID
                                    && Active != null && radioModemControlArray[i].RadioModem.RM_ID == Active.RadioModem.RM_ID)
                                    radioModemControlArray[k].PrimaryState = RadioModemControl.PrimaryStatus.Connection;
                            break;
                    }
                }

                // Set last, so the active modem shows Active even when it appears in its own
                // connection list.
                if (Active != null)
                    Active.PrimaryState = RadioModemControl.PrimaryStatus.Active;
            }

            /// <summary>
            /// Обновить контейнер
            /// </summary>
            public static void Refresh()
            {
                // Null sender; each container's handler repaints it.
                if (ERefresh != null)
                    ERefresh(null, EventArgs.Empty);
            }

            /// <summary>
            /// Перерасчитать расположение переходов
            /// </summary>
            public static void RefreshRoutes()
            {
                // Routes are rebuilt only in containers that show lines, and nothing is repainted,
                // so callers usually follow this with Refresh.
                if (ERefreshRoutes != null)
                    ERefreshRoutes(null, EventArgs.Empty);
            }


            /// <summary>
            /// Сигнализировать об изменении связности
            /// </summary>
            public static void IdentityChange()
            {
                // Null sender; subscribers read whatever state they need from RMC themselves.
                if (IdentityChanged != null)
                    IdentityChanged(null, EventArgs.Empty);
            }

            /// <summary>
            /// Получить адреса других модемов, учавствующих в связи
            /// </summary>
            public static ushort[] AlredyUsed(ushort OwnAddress)
            {
                // Sized one smaller than the collection, so it expects OwnAddress to belong to
                // exactly one modem: with modems 1, 2 and 5 and OwnAddress 2, it returns 1 and 5.
                ushort[] Retval = new ushort[radioModemControlArray.Count - 1];
                int counter = 0;

                // Addresses keep the order of the control collection, and duplicate addresses held
                // by other modems are all copied.
                for (int i = 0; i < radioModemControlArray.Count; i++)
                    if (radioModemControlArray[i].RadioModem.RM_ID != OwnAddress)
                        Retval[counter++] = radioModemControlArray[i].RadioModem.RM_ID;

                return Retval;
            }
        }
    }
}
