/*
 * Gives one TextBox a single-step undo that toggles between the text before an edit and the text
 * after it. StartAction records the control and takes the start text from InitalValue on the first
 * call of an edit, EndAction captures the ending text, and Undo and Redo swap the TextBox between
 * those two strings. The m_StartDone flag pairs StartAction with EndAction, so repeated
 * StartAction calls within one edit keep the first start text. InitalValue must be set before
 * StartAction, or the recorded start text is null.
 */
using System;
 using System.Windows.Forms;
namespace VM_100
{
    class CUndoRedo
    {
        /// <summary>
        /// One recorded edit: the TextBox it happened in, plus its text before and after the edit.
        /// </summary>
        public struct UserAction
        {
            public object CurrentControl;
            public string StartText;
            public string EndText;
            /// <summary>
            ///     制御部品,状態を初期化するメソッド
            /// </summary>
            public void Initalize()
            {
                CurrentControl = null;
                StartText = string.Empty;
                EndText = string.Empty;
            }
        }

        UserAction m_UserAction;
         /// <summary>
         /// True between StartAction and the matching EndAction; while it is true, further
         /// StartAction calls are ignored.
         /// </summary>
         bool m_StartDone;
        /// <summary>
        /// Text the next edit starts from; it is set by the caller and advanced by Redo.
        /// </summary>
        string m_InitalValue;
        
        /// <summary>
        /// CUndoRedo クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CUndoRedo()
        {
            this.m_StartDone = false;
            this.m_UserAction = new UserAction();
        }
   
        /// <summary>
        ///     呼び出し元のイニシャル値をCUndoRedoクラスの変数にセットするメソッド
        /// </summary>
        public string InitalValue
        {
            set
            {
                this.m_InitalValue = value;
                // Also closes any edit in progress, capturing the box's current text as that
                // edit's end text.
                EndAction();
            }
        }
   
        /// <summary>
        ///     文字列開始時のイベントハンドラ
        /// </summary>
        /// <param name="control">TextBoxコントロール</param>
         public void StartAction(System.Windows.Forms.TextBox control)
        {
            try
            {
                // Only the first call of an edit is recorded, so the start text stays the baseline
                // from before typing began.
                if (!m_StartDone)
                {
                    m_StartDone = true;
                    m_UserAction.Initalize();
                    m_UserAction.CurrentControl = control;
                    m_UserAction.StartText = m_InitalValue;
                }
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }
   
        /// <summary>
        ///     文字列終了時のイベントハンドラ
        /// </summary>
        public void EndAction()
        {
            try
            {
                if (m_StartDone)
                {
                    m_StartDone = false;
                    TextBox txt;
                    txt = (TextBox)m_UserAction.CurrentControl;
                    // CurrentControl holds the TextBox set by StartAction here, since m_StartDone
                    // is only set to true there.
                    m_UserAction.EndText = txt.Text;
                }
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }
   
        /// <summary>
        ///     「元に戻す」処理
        /// </summary>
        public void Undo()
        {
            try
            {
                TextBox txt;
                if (m_UserAction.CurrentControl == null)
                {
                    return;
                }
                txt = (TextBox)m_UserAction.CurrentControl;
                if (!(txt == null))
                {
                    // An unfinished edit is closed first so the typed text is kept as EndText and
                    // can be brought back by Redo.
                    if (m_StartDone)
                    {
                        EndAction();
                    }
                    // Undo toggles: when the box already shows the start text it redoes instead.
                    // Example: with start "abc" and end "abcd", the first Undo shows "abc" and the
                    // second shows "abcd".
                    if (txt.Text == m_UserAction.StartText)
                    {
                        Redo();
                    }
                    else
                    {
                        txt.Text = m_UserAction.StartText;
                    }
                    // Moves the caret to the end of the restored text with nothing selected.
                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }

        /// <summary>
        ///     イニシャル値を開始文字列に更新するメソッド
        /// </summary>
        public void UpdateInitalData()
        {
            // Moves the recorded action's baseline to the current initial value, so a later Undo
            // restores that value.
            if (m_InitalValue != m_UserAction.StartText)
            {
                m_UserAction.StartText = m_InitalValue;
            }
        }

        /// <summary>
        ///     「元に戻す」の実行を取り消す。
        /// </summary>
        public void Redo()
        {
            try
            {
                TextBox txt;
                if (m_UserAction.CurrentControl == null)
                {
                    return;
                }
                txt = (TextBox)m_UserAction.CurrentControl;
                if (!(txt == null))
                {
                    if (m_StartDone)
                    {
                        EndAction();
                    }
                    // Redo applies only when the box shows the start text; otherwise the text is
                    // left as it is.
                    if (txt.Text == m_UserAction.StartText)
                    {
                        txt.Text = m_UserAction.EndText;
                        // The redone text becomes the new initial value for the next StartAction,
                        // while StartText is left unchanged so Undo can still go back to it.
                        m_InitalValue = txt.Text;
                    }
                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }
    }
}
