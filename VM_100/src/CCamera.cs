/*
 * Drives a camera through CAMERAWRAPPER, tied to the window handle given at construction.
 * IsCameraAvailable creates and initializes the wrapper. StartCamera, Capture and StopCamera then
 * call through that wrapper and pass any failure on to the caller.
 */
using System;
using System.Security.Permissions;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CAMERAWRAPPER;


namespace VM_100
{
    public class CCamera
    {     
        private WrapperClass m_Wrapper;
        int m_handle;
        public CCamera(int handle)
        {
            // Forces a full collection and waits for pending finalizers before the handle is
            // stored.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            m_handle = handle;

         
        }
        ~CCamera()
        {
            m_Wrapper = null;
        }


        public bool IsCameraAvailable()
        {
            try
            {
                // This is the only place m_Wrapper is set, and each call replaces the previous
                // wrapper. If it never succeeded, StartCamera, Capture and StopCamera fail with a
                // null reference.
                m_Wrapper = new CAMERAWRAPPER.WrapperClassClass();
                m_Wrapper.InitCamera(m_handle);
                return true;
            }
            catch(Exception)
            {
                // Any failure while creating or initializing the wrapper is reported as an
                // unavailable camera rather than thrown.
                return false;
            }
        }
        public bool StopCamera()
        {
            try
            {
                // The camera is stopped before it is uninitialized.
                m_Wrapper.StopCamera();
                m_Wrapper.UnInitCamera();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public bool Capture(string imageName)
        {
            try
            {
                m_Wrapper.CaptureImage(imageName);
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public bool StartCamera()
        {
            try
            {
                m_Wrapper.StartCamera();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
