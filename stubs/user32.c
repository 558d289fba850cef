/*
 * Stand-in for user32's RegisterDeviceNotification, which Mono on Linux lacks. Reached through
 * the dllmap in App.config; it hands back a handle and sends no device messages.
 */
void *RegisterDeviceNotification(void *hRecipient, void *notificationFilter, int flags)
{
    return hRecipient;
}
